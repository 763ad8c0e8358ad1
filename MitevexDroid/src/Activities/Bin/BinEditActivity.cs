/*
 * Edits one storage bin. GetData loads the bin named by ViewModelBag.FarmBinId, or starts a new
 * one, and loads the capacity-unit choices for the farm's company. Bind copies the bin's fields
 * into the views. The text-entry and list-picker callbacks write each choice into both the view
 * and the bin as the user edits. Save copies the remaining view text back into the bin, builds the
 * legal description, validates, and then inserts or updates before closing. Access below full
 * makes the layout read-only and blocks saving. A location button leads to UpdateLocationInfo,
 * which fills in coordinates and a reverse-geocoded description.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Android.Graphics;
using Java.Util;

using Newtonsoft.Json;

using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;

using Mitevex.Droid.Util;
using Mitevex.Droid.Validation;

using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Bin
{
    /// <summary>
    /// Orientation and screen size changes do not recreate the activity, so values typed in the
    /// form are not reloaded from the bin on rotation.
    /// </summary>
    [Activity(Label = "@string/binNewTitle", ParentActivity = typeof(BinListActivity), WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class BinEditActivity : MitevexActivity
    {
        //***********VARIABLES********//
        private FarmBinDetailViewModel bin;

        //Top Layout Controls
        private TextView txtCode;
        private TextView txtName;

        //Legal Layout Contols
        private TextView txtQtr;
        private TextView txtSec;
        private TextView txtTwp;
        private TextView txtRng;
        private TextView txtMer;

        //Location Layout
        private TextView txtLocation;

        //Capcaity and inventory layout controls
        private TextView txtCapacityUnit;
        private EditText etTotalCapacity;
        private EditText etInventory;
        private EditText etLat;
        private EditText etLong;
        private RelativeLayout rlQtr;
        private RelativeLayout rlSec;
        private RelativeLayout rlTwp;
        private RelativeLayout rlRng;
        private RelativeLayout rlMer;

        /// <summary>
        /// A new manager is created on every VerifyAccessType call, which runs from both FindViews
        /// and OnCreateOptionsMenu.
        /// </summary>
        private AuthorizationManager authorizationManager;

        private LinearLayout llCapacityUnit;

        /// <summary>
        /// These are unit names for the current company. Bind falls back to the first entry when
        /// the bin has no CapacityUnits, and the capacity-unit picker offers the whole array.
        /// </summary>
        private string[] FullBinTransUnits;

        private ImageButton ibTrackMode;

        public BinEditActivity()
        {
            Threadit = false;
        }

        public BinEditActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.Bin_Edit);

            // This runs right after the layout is inflated, because VerifyAccessType looks up
            // binEdit_parent_layout to make the form read-only.
            VerifyAccessType();

            //Top Layout
            txtCode = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtCode);
            txtName = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtName);
            txtLocation = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtLocation);

            //Middle Layout
            etTotalCapacity = ActivityHelper.FindEditText(view, Resource.Id.binEdit_etTotalCapacity, (s) => ActivityHelper.ValidatePropOnChange<decimal>(etTotalCapacity, bin, "TotalCapacity"));
            etInventory = ActivityHelper.FindEditText(view, Resource.Id.binEdit_etInventory, (s) => ActivityHelper.ValidatePropOnChange<decimal>(etInventory, bin, "CurrentInventory"));
            txtQtr = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtQtr);
            txtSec = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtSec);
            txtTwp = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtTwp);
            txtRng = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtRng);
            txtMer = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtMer);
            etLat = ActivityHelper.FindEditText(view, Resource.Id.binEdit_etLat);
            etLong = ActivityHelper.FindEditText(view, Resource.Id.binEdit_etLong);
            txtCapacityUnit = ActivityHelper.FindTextView(view, Resource.Id.binEdit_txtCapacityUnit);

            //Hook Up Events
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, CodeSaved, GetString(Resource.String.binCode), bin.Code,accessType), Resource.Id.binEdit_pnlCode);
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, NameSaved, GetString(Resource.String.binDescription), bin.Description,accessType), Resource.Id.binEdit_pnlName);
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, LocationSaved, GetString(Resource.String.binLocation), bin.LocationDescription,accessType), Resource.Id.binEdit_pnlLocation);

            //Quarter
            rlQtr = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.binQtrInputHint), Constants.WindDirections, qtr_selected, bin.Quarter, accessType), Resource.Id.binEdit_pnlQuarter);

            //Section
            rlSec = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.binSecInputHint), Constants.SecList, sec_selected, bin.Section, accessType), Resource.Id.binEdit_pnlSec);

            //Township
            rlTwp = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.binTwpInputHint), Constants.TwpList, twp_selected, bin.Township, accessType), Resource.Id.binEdit_pnlTwp);
            //Range
            rlRng = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.binRngInputHint), Constants.RngList, rng_selected, bin.Range, accessType), Resource.Id.binEdit_pnlRng);
            //Meridian
            rlMer = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.binMerInputHint), Constants.MerList, mer_selected, bin.Meridian, accessType), Resource.Id.binEdit_pnlMer);

            //Capacity Unit
            llCapacityUnit = (LinearLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.binCapacityUnit), FullBinTransUnits, CapacityUnitSelected, bin.CapacityUnits, accessType), Resource.Id.binEdit_pnlCapacityUnits);
            // The location button is tinted MaterialRed and drawn with the map-marker font icon.
            ibTrackMode = ActivityHelper.HookUpImageButton(view, GetUsersCurrentLocation, Resource.Id.binEdit_ibTrackMode);
            ibTrackMode.SetColorFilter(new Color(ContextCompat.GetColor(this, Resource.Color.MaterialRed)));
            ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, TabsFontIconSymbols.MapMarker.ToString()));
        }

        public override void GetData()
        {
            bin = new FarmBinDetailViewModel();
            // A FarmBinId of 0 means a new bin. It keeps Id 0, and Save later calls Insert instead
            // of Update.
            if (ViewModelBag.FarmBinId != 0)
            {
                bin.Get(ViewModelBag.FarmBinId);
                this.Title = GetString(Resource.String.binEditTitle);
            }
            else
            {
                this.Title = GetString(Resource.String.binNewTitle);
            }

            // The company id falls back to 0 when the current farm has none.
            FullBinTransUnits = YieldUnitsOfMeasure.BinTransUnits(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), false);
        }

        public override void GetRefreshableData()
        {

        }

        public override void Refresh()
        {

        }

        public override void Bind()
        {
            ActivityHelper.BindTextView(txtCode, bin.Code);
            ActivityHelper.BindTextView(txtName, bin.Description);
            ActivityHelper.BindTextView(txtLocation, bin.LocationDescription);
            ActivityHelper.BindEditText(etTotalCapacity, bin.TotalCapacity);
            ActivityHelper.BindEditText(etInventory, bin.CurrentInventory);
            ActivityHelper.BindTextView(txtQtr, bin.Quarter);
            ActivityHelper.BindTextView(txtSec, bin.Section);
            ActivityHelper.BindTextView(txtTwp, bin.Township);
            ActivityHelper.BindTextView(txtRng, bin.Range);
            ActivityHelper.BindTextView(txtMer, bin.Meridian);

            // A stored unit wins. Otherwise the first available unit is shown, and if the list is
            // empty the label keeps its layout text. Save later writes whatever the label shows
            // into CapacityUnits.
            if (!String.IsNullOrEmpty(bin.CapacityUnits))
            {
                ActivityHelper.BindTextView(txtCapacityUnit, bin.CapacityUnits);
            }
            else
            {
                if (FullBinTransUnits.Length > 0)
                {
                    ActivityHelper.BindTextView(txtCapacityUnit, FullBinTransUnits[0]);
                }
            }
            etLat.Text = string.Format("{0}", bin.GPSLat);
            etLong.Text = string.Format("{0}", bin.GPSLong);

            // A missing coordinate is shown as an empty field, which Save turns back into null.
            if(bin.GPSLat == null) { etLat.Text = ""; }
            if(bin.GPSLong == null) { etLong.Text = ""; }
        }

        public override void ReBind()
        {

        }

        /// <summary>
        /// The view text is the source of truth here. Legal-description, location and capacity
        /// fields are copied from the views before validation. For example, Qtr "NE", Sec "12", Twp
        /// "34", Rng "5" and Mer "W4" give Legal "NE 12-34-5-W4".
        /// </summary>
        void Save()
        {
            bin.Quarter = txtQtr.Text;
            bin.Section = txtSec.Text;
            bin.Township = txtTwp.Text;
            bin.Range = txtRng.Text;
            bin.Meridian = txtMer.Text;
            // An empty latitude or longitude field stores null rather than a converted value.
            if(!String.IsNullOrEmpty(etLat.Text))
            {
                bin.GPSLat = MitevexConvert.ToDecimal(etLat.Text);

            }
            else
            {
                bin.GPSLat = null;
            }

            if (!String.IsNullOrEmpty(etLong.Text))
            {
                bin.GPSLong = MitevexConvert.ToDecimal(etLong.Text);
            }
            else
            {
                bin.GPSLong = null;
            }

            bin.LocationDescription = txtLocation.Text;
            bin.TotalCapacity = MitevexConvert.ToDecimal(etTotalCapacity.Text);
            bin.CapacityUnits = txtCapacityUnit.Text;
            bin.CurrentInventory = MitevexConvert.ToDecimal(etInventory.Text);
            bin.Legal = txtQtr.Text + " ";
            bin.Legal += txtSec.Text + "-";
            bin.Legal += txtTwp.Text + "-";
            bin.Legal += txtRng.Text + "-";
            bin.Legal += txtMer.Text;
            // Every save overwrites Aeration with the binAirMover string and FbsId with 1,
            // whatever they held before.
            bin.Aeration = GetString(Resource.String.binAirMover);
            bin.FbsId = 1;

            // Validation runs after the copy because it checks the bin's properties. On failure
            // the bin object keeps the copied values, but nothing is written and the screen stays
            // open.
            if (!Validate())
            {
                return;
            }

            // The database connection is opened before Insert or Update. Id 0 chooses Insert.
            Database.Instance.OpenConnection();

            if (bin.Id == 0)
            {
                bin.Insert();
            }
            else
            {
                bin.Update();
            }

            this.Finish();
        }

        /// <summary>
        /// All checks run even after one fails, so every missing field is marked in a single pass.
        /// A ViewModelValidator failure forces validation on all edit texts, but its message is
        /// replaced at the reassignment of validationMessage. The toast therefore lists only the
        /// local errors: an empty code plus a capacity of 0 gives a two-line toast.
        /// </summary>
        bool Validate()
        {
            txtName.Error = null;
            etTotalCapacity.Error = null;
            txtCode.Error = null;
            txtName.Error = null;
            var isValid = true;
            var validationMessage = "";
            var response = new System.Text.StringBuilder();
            
            string error;

            if (!ViewModelValidator.ViewModelIsValid(bin, out validationMessage))
            {
                ActivityHelper.ForceValidationOnAllEditTextFields(view);
                isValid = false;
            }

            if (String.IsNullOrWhiteSpace(bin.Description))
            {
                error = GetString(Resource.String.errRequiredDescription);
                response.AppendLine(error);
                txtName.Error = error;
                isValid = false;
            }

            if (String.IsNullOrWhiteSpace(bin.Code))
            {
                error = GetString(Resource.String.errRequiredCode);
                response.AppendLine(error);
                txtCode.Error = error;
                isValid = false;
            }

            if (bin.TotalCapacity == 0)
            {
                error = GetString(Resource.String.errBinCapacityNotZero);
                response.AppendLine(error);
                etTotalCapacity.Error = error;
                isValid = false;
            }

            validationMessage = response.ToString();

            if (!String.IsNullOrEmpty(validationMessage))
            {
                Toast.MakeText(this, validationMessage, ToastLength.Long).Show();
            }

            return isValid;
        }

        /// <summary>
        /// Access is rechecked when the menu is built. The save icon is dimmed to alpha 100 for
        /// anything other than full access and left at 255 otherwise.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.General_Menu_Save, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
            VerifyAccessType();
            if (accessType != AccessType.Full)
            {
                menu.GetItem(0).Icon.SetAlpha(100);

            }
            else
            {
                menu.GetItem(0).Icon.SetAlpha(255);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    this.Finish();
                    return true;
                // With full access, Save runs. Otherwise the tap only disables the item, so
                // nothing is written.
                case Resource.Id.settings_menu_save:
                    if (accessType == AccessType.Full)
                    {
                        Save();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// The text-entry callbacks update both the label and the bin, so no rebind is needed after
        /// an edit.
        /// </summary>
        void CodeSaved(string value)
        {
            txtCode.Text = value;
            bin.Code = value;
        }

        void NameSaved(string value)
        {
            txtName.Text = value;
            bin.Description = value;
        }

        void LocationSaved(string value)
        {
            txtLocation.Text = value;
            bin.LocationDescription = value;
        }

        /// <summary>
        /// Each picker handler reads the tapped row's Text1 view. It ignores taps where the row
        /// view or its text view is null, leaving the bin unchanged.
        /// </summary>
        void qtr_selected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var qtrText = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (qtrText != null)
                {
                    bin.Quarter = qtrText.Text;
                    txtQtr.Text = qtrText.Text;
                }
            }
        }

        void sec_selected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var secText = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (secText != null)
                {
                    bin.Section = secText.Text;
                    txtSec.Text = secText.Text;
                }
            }
        }

        void twp_selected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var twpText = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (twpText != null)
                {
                    bin.Township = twpText.Text;
                    txtTwp.Text = twpText.Text;
                }
            }
        }

        void rng_selected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var rangeText = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (rangeText != null)
                {
                    bin.Range = rangeText.Text;
                    txtRng.Text = rangeText.Text;
                }
            }
        }

        void mer_selected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var merText = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (merText != null)
                {
                    bin.Meridian = merText.Text;
                    txtMer.Text = merText.Text;
                }
            }
        }

        void CapacityUnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var cu = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (cu != null)
                {
                    txtCapacityUnit.Text = cu.Text;
                    bin.CapacityUnits = cu.Text;
                }
            }
        }

        /// <summary>
        /// This checks access to the StorageBin resource for the current account, crop year, farm
        /// master and company. Any result other than full makes the whole form read-only.
        /// </summary>
        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            accessType = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.StorageBin, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

            if (accessType != AccessType.Full)
            {
                var parentLayout = FindViewById<LinearLayout>(Resource.Id.binEdit_parent_layout);
                ActivityHelper.SetViewForReadOnly(parentLayout);
            }
        }

        /// <summary>
        /// The location button handler calls the base activity's CheckLocationPermission with true.
        /// </summary>
        private void GetUsersCurrentLocation(object sender, EventArgs e)
        {
            CheckLocationPermission(true);
        }

        /// <summary>
        /// A latitude and longitude of exactly 0 and 0 count as a failed fix: a toast is shown and
        /// the fields are left alone. Otherwise the text fields and the geocoder use
        /// ViewModelBag.Latitude and ViewModelBag.Longitude, and the parameters serve only for this
        /// zero check.
        /// </summary>
        public override void UpdateLocationInfo(double Latitude, double Longitude)
        {
            if(Latitude == 0 && Longitude == 0)
            {
                Toast.MakeText(this, GetString(Resource.String.unableToGetLocation), ToastLength.Short).Show();
                return;
            }

            etLong.Text = ViewModelBag.Longitude.ToString();
            etLat.Text = ViewModelBag.Latitude.ToString();
            Geocoder geocoder = new Geocoder(this, Locale.Default);
            IList<Address> addresses = null;
            // An IOException from the geocoder leaves addresses null, so the location description
            // is left unchanged.
            try
            {
                addresses = geocoder.GetFromLocation(ViewModelBag.Latitude, ViewModelBag.Longitude, 1);
            }
            catch (Java.IO.IOException)
            {
            }
            if(addresses != null && addresses.Count > 0)
            {
                var locality = addresses[0].Locality;
                var country = addresses[0].CountryName;
                var locationDescription = "";

                // The description is built from whatever parts exist. A locality alone gives
                // "Town, " with the separator still attached, a country alone gives just the
                // country name, and if both are missing the label is set to empty.
                if (locality != null)
                {
                    locationDescription += locality + ", ";
                }
                if(country != null)
                {
                    locationDescription += country;
                }

                txtLocation.Text = locationDescription;
           }
        }
    }
}
