/*
 * Loads a storage bin into a FarmBinDetailViewModel, shows it in text and edit views, and writes
 * it back on save. FindViews hooks up panels whose handlers read bin and capacityUnits only when
 * tapped. GetData loads both of those, and Bind copies them into the views. Text fields are
 * written into bin as soon as each modal returns. Capacity and position stay in their edit boxes
 * and reach bin only in Save, which validates and then inserts or updates. The map round trip
 * changes only the two position boxes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Bin
{
    /// <summary>
    /// Edit screen for a potato storage (a bin of storage type Potato). ViewModelBag.FarmBinId 0
    /// creates a new storage, any other id edits that one; the bin list and the bin details open
    /// it. The position is typed or picked on the map (PotatoStorageMapActivity, which returns
    /// "Latitude" and "Longitude"). Like BinEditActivity, only edit access saves.
    /// </summary>
    [Activity(Label = "@string/potatoStorageNewTitle", ParentActivity = typeof(BinListActivity), WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class PotatoStorageEditActivity : MitevexActivity
    {
        /// <summary>
        /// Request code of the map that picks the storage's position.
        /// </summary>
        private const int MapRequestCode = 3301;

        /// <summary>
        /// The storage being edited. Text modals write into it immediately; the edit boxes are read
        /// into it only by Save.
        /// </summary>
        private FarmBinDetailViewModel bin;
        private TextView txtCode;
        private TextView txtName;
        private TextView txtStorageNumber;
        private TextView txtLocation;
        private TextView txtNotes;
        private TextView txtCapacityUnit;
        private EditText etTotalCapacity;
        private EditText etLat;
        private EditText etLong;
        /// <summary>
        /// The units offered by the capacity unit list, loaded for the current farm's company in
        /// GetData.
        /// </summary>
        private string[] capacityUnits;

        public PotatoStorageEditActivity()
        {
            Threadit = false;
        }

        /// <summary>
        /// Constructor the Android runtime uses to wrap an existing Java instance.
        /// </summary>
        public PotatoStorageEditActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            // VerifyAccessType looks up the parent layout, so it has to run after this inflates
            // the layout.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.potato_storage_edit);
            VerifyAccessType();

            txtCode = ActivityHelper.FindTextView(view, Resource.Id.potatoEdit_txtCode);
            txtName = ActivityHelper.FindTextView(view, Resource.Id.potatoEdit_txtName);
            txtStorageNumber = ActivityHelper.FindTextView(view, Resource.Id.potatoEdit_txtStorageNumber);
            txtLocation = ActivityHelper.FindTextView(view, Resource.Id.potatoEdit_txtLocation);
            txtNotes = ActivityHelper.FindTextView(view, Resource.Id.potatoEdit_txtNotes);
            txtCapacityUnit = ActivityHelper.FindTextView(view, Resource.Id.potatoEdit_txtCapacityUnit);
            etTotalCapacity = ActivityHelper.FindEditText(view, Resource.Id.potatoEdit_etTotalCapacity);
            etLat = ActivityHelper.FindEditText(view, Resource.Id.potatoEdit_etLat);
            etLong = ActivityHelper.FindEditText(view, Resource.Id.potatoEdit_etLong);

            // Each modal is built when its panel is tapped, so it starts from bin's current value.
            // Its callback updates both the label and bin. accessType is passed on to the modal.
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, value => { txtCode.Text = value; bin.Code = value; }, GetString(Resource.String.binCode), bin.Code, accessType), Resource.Id.potatoEdit_pnlCode);
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, value => { txtName.Text = value; bin.Description = value; }, GetString(Resource.String.binDescription), bin.Description, accessType), Resource.Id.potatoEdit_pnlName);
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, value => { txtStorageNumber.Text = value; bin.StorageNumber = value; }, GetString(Resource.String.potatoStorageNumber), bin.StorageNumber, accessType), Resource.Id.potatoEdit_pnlStorageNumber);
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, value => { txtLocation.Text = value; bin.LocationDescription = value; }, GetString(Resource.String.binLocation), bin.LocationDescription, accessType), Resource.Id.potatoEdit_pnlLocation);
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, value => { txtNotes.Text = value; bin.Notes = value; }, GetString(Resource.String.potatoStorageNotes), bin.Notes, accessType), Resource.Id.potatoEdit_pnlNotes);
            // The unit list receives the current unit and calls CapacityUnitSelected with the
            // tapped row.
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.binCapacityUnit), capacityUnits, CapacityUnitSelected, bin.CapacityUnits, accessType), Resource.Id.potatoEdit_pnlCapacityUnits);
            ActivityHelper.HookUpImageButton(view, OpenMap, Resource.Id.potatoEdit_ibMap);
        }

        public override void GetData()
        {
            // A fresh model represents a new storage. Save inserts when bin.Id is 0 and updates
            // otherwise.
            bin = new FarmBinDetailViewModel();
            if (ViewModelBag.FarmBinId != 0)
            {
                bin.Get(ViewModelBag.FarmBinId);
                this.Title = GetString(Resource.String.potatoStorageEditTitle);
            }
            else
            {
                this.Title = GetString(Resource.String.potatoStorageNewTitle);
            }
            // A missing company id is passed as 0.
            capacityUnits = YieldUnitsOfMeasure.BinTransUnits(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), false);
        }

        public override void GetRefreshableData()
        {
        }

        public override void Refresh()
        {
        }

        public override void ReBind()
        {
        }

        public override void Bind()
        {
            ActivityHelper.BindTextView(txtCode, bin.Code);
            ActivityHelper.BindTextView(txtName, bin.Description);
            ActivityHelper.BindTextView(txtStorageNumber, bin.StorageNumber);
            ActivityHelper.BindTextView(txtLocation, bin.LocationDescription);
            ActivityHelper.BindTextView(txtNotes, bin.Notes);
            // Capacity goes only into the edit box; Save reads it back from there.
            ActivityHelper.BindEditText(etTotalCapacity, bin.TotalCapacity);
            // A new storage shows the first unit, so a unit is saved rather than an empty string.
            if (!string.IsNullOrEmpty(bin.CapacityUnits))
                ActivityHelper.BindTextView(txtCapacityUnit, bin.CapacityUnits);
            else if (capacityUnits.Length > 0)
                ActivityHelper.BindTextView(txtCapacityUnit, capacityUnits[0]);
            // Null coordinates show as empty boxes, which OpenMap and Save treat as having no
            // position.
            etLat.Text = bin.GPSLat == null ? "" : string.Format("{0}", bin.GPSLat);
            etLong.Text = bin.GPSLong == null ? "" : string.Format("{0}", bin.GPSLong);
        }

        void CapacityUnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The unit is read from the tapped row's standard Text1 view. A row without that view
            // changes nothing.
            var unit = e.View?.FindViewById<TextView>(Android.Resource.Id.Text1);
            if (unit != null)
            {
                txtCapacityUnit.Text = unit.Text;
                bin.CapacityUnits = unit.Text;
            }
        }

        /// <summary>
        /// The map starts at the typed position; an empty one lets it follow the user.
        /// </summary>
        void OpenMap(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(PotatoStorageMapActivity));
            // Both boxes must have text. If either is empty, no start position is sent.
            if (!string.IsNullOrEmpty(etLat.Text) && !string.IsNullOrEmpty(etLong.Text))
            {
                intent.PutExtra("Latitude", MitevexConvert.ToDouble(etLat.Text));
                intent.PutExtra("Longitude", MitevexConvert.ToDouble(etLong.Text));
            }
            StartActivityForResult(intent, MapRequestCode);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only an OK result to the map's request, with data, changes the position. A cancelled
            // map keeps the typed values.
            if (requestCode == MapRequestCode && resultCode == Result.Ok && data != null)
            {
                // A missing extra becomes 0.
                etLat.Text = data.GetDoubleExtra("Latitude", 0).ToString();
                etLong.Text = data.GetDoubleExtra("Longitude", 0).ToString();
            }
        }

        void Save()
        {
            // The storage type is set to Potato on every save, whether the storage is new or
            // edited.
            bin.FbsId = (int)StorageType.Potato;
            // Capacity, unit and position are copied into bin before validation, so bin holds the
            // typed values even when validation fails.
            bin.TotalCapacity = MitevexConvert.ToDecimal(etTotalCapacity.Text);
            bin.CapacityUnits = txtCapacityUnit.Text;
            // An empty box saves no coordinate instead of 0.
            bin.GPSLat = string.IsNullOrEmpty(etLat.Text) ? (decimal?)null : MitevexConvert.ToDecimal(etLat.Text);
            bin.GPSLong = string.IsNullOrEmpty(etLong.Text) ? (decimal?)null : MitevexConvert.ToDecimal(etLong.Text);

            // When validation fails, nothing is written and the screen stays open.
            if (!Validate())
                return;

            Database.Instance.OpenConnection();
            // Id 0 means this storage has never been saved.
            if (bin.Id == 0)
                bin.Insert();
            else
                bin.Update();
            // The screen closes only after the write.
            Finish();
        }

        /// <summary>
        /// Code and description are required and the capacity may not be zero; every failure is
        /// marked and all messages go into one toast.
        /// </summary>
        bool Validate()
        {
            // Earlier errors are cleared first, so only the current failures stay marked.
            txtCode.Error = null;
            txtName.Error = null;
            etTotalCapacity.Error = null;
            var response = new System.Text.StringBuilder();
            if (string.IsNullOrWhiteSpace(bin.Description))
            {
                txtName.Error = GetString(Resource.String.errRequiredDescription);
                response.AppendLine(txtName.Error);
            }
            if (string.IsNullOrWhiteSpace(bin.Code))
            {
                txtCode.Error = GetString(Resource.String.errRequiredCode);
                response.AppendLine(txtCode.Error);
            }
            // Only a capacity equal to 0 fails this check.
            if (bin.TotalCapacity == 0)
            {
                etTotalCapacity.Error = GetString(Resource.String.errBinCapacityNotZero);
                response.AppendLine(etTotalCapacity.Error);
            }
            if (response.Length > 0)
            {
                // A single long toast lists every message, one per line, in the order description,
                // code, capacity.
                Toast.MakeText(this, response.ToString(), ToastLength.Long).Show();
                return false;
            }
            return true;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.General_Menu_Save, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
            // Without edit access the save icon is dimmed, and tapping it disables it.
            menu.GetItem(0).Icon.SetAlpha(accessType == AccessType.Edit ? 255 : 100);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Home closes the screen without saving, so unsaved edits are dropped.
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                case Resource.Id.settings_menu_save:
                    // Saving happens only with edit access.
                    if (accessType == AccessType.Edit)
                        Save();
                    else
                        item.SetEnabled(false);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Storage bins are the Bins resource; less than edit access makes the form read-only.
        /// </summary>
        private void VerifyAccessType()
        {
            // Access to the Bins resource is checked for the current account, crop year, farm and
            // company, with null as the last argument.
            accessType = new AuthorizationManager().CheckAccountAndResourceAccess(AccessResources.Bins, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);
            // Any access other than Edit makes the whole form read-only.
            if (accessType != AccessType.Edit)
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.potatoEdit_parent_layout));
        }
    }
}
