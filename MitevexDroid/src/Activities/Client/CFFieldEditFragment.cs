/*
 * Edits one client, farm or field, chosen by the type and id extras in the host activity's intent.
 * Load fetches the matching object, Bind fills the views and shows only that type's panels,
 * HasChanges compares the views with the loaded values, and Save checks the name and writes the
 * object back. For a field, ViewModelBag.CurrentCFField is shared with the boundary screen: Load
 * and EditBoundary put the field there, and OnActivityResult reads it back after a successful
 * boundary edit. OnBackPressed is not a Fragment override, so it runs only when the host activity
 * calls it; the save dialog answers through OnSaveClicked or onDiscardClicked.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Client
{
    /// <summary>
    /// The content of CFFieldEditActivity: edits the client, farm or field its intent names
    /// (ClientListActivity.CFFTypeExtra and CFFIdExtra): the name; a farm's FSA number; a field's
    /// area, legal description and boundary (CFFieldBoundaryActivity, which works on
    /// ViewModelBag.CurrentCFField). Leaving with unsaved changes asks whether to save them.
    /// </summary>
    public class CFFieldEditFragment : Fragment, CFFSaveDialogFragment.onButtonClickListner
    {
        /// <summary>
        /// BoundaryRequestCode is matched in OnActivityResult. DialogSaveChanges is given to the
        /// save dialog and checked in both dialog callbacks, so a callback carrying any other id
        /// does nothing.
        /// </summary>
        private const int BoundaryRequestCode = 3301;
        private const int DialogSaveChanges = 3302;

        /// <summary>
        /// cffType and cffId come from the intent. Only the one of client, growerFarm and field
        /// that matches cffType is ever loaded; the other two stay null.
        /// </summary>
        private CFFType cffType;
        private int cffId;
        private global::Mitevex.Core.DataModel.Client client;
        private GrowerFarm growerFarm;
        private global::Mitevex.Core.DataModel.Field field;

        private View view;
        private TextView tvTitle;
        private EditText etName;
        private LinearLayout llFsa;
        private EditText etFsaNumber;
        private LinearLayout llFieldDetails;
        private EditText etArea;
        private TextView tvAreaUnit;
        private EditText etLegalDescription;
        private TextView tvBoundary;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetHasOptionsMenu(true);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.CFFieldEdit, container, false);
            tvTitle = view.FindViewById<TextView>(Resource.Id.tvCFFEditTitle);
            etName = view.FindViewById<EditText>(Resource.Id.etCFFName);
            llFsa = view.FindViewById<LinearLayout>(Resource.Id.llCFFFsa);
            etFsaNumber = view.FindViewById<EditText>(Resource.Id.etCFFFsaNumber);
            llFieldDetails = view.FindViewById<LinearLayout>(Resource.Id.llCFFFieldDetails);
            etArea = view.FindViewById<EditText>(Resource.Id.etCFFArea);
            tvAreaUnit = view.FindViewById<TextView>(Resource.Id.tvCFFAreaUnit);
            etLegalDescription = view.FindViewById<EditText>(Resource.Id.etCFFLegalDescription);
            tvBoundary = view.FindViewById<TextView>(Resource.Id.tvCFFBoundary);
            tvBoundary.Click += (s, e) => EditBoundary();

            var intent = Activity.Intent;
            // A missing type extra falls back to Field, and a missing id extra gives 0.
            cffType = (CFFType)intent.GetIntExtra(ClientListActivity.CFFTypeExtra, (int)CFFType.Field);
            cffId = intent.GetIntExtra(ClientListActivity.CFFIdExtra, 0);
            Load();
            Bind();
            return view;
        }

        private void Load()
        {
            switch (cffType)
            {
                case CFFType.Cient:
                    client = global::Mitevex.Core.DataModel.Client.GetClient(cffId);
                    break;
                case CFFType.Farm:
                    growerFarm = GrowerFarm.GetByGrowerFarmId(cffId);
                    break;
                default:
                    // An id of 0 means there is no stored field to load, so the field already held
                    // in ViewModelBag.CurrentCFField is edited instead. Writing the result back
                    // keeps the bag pointing at the field edited here, which is what the boundary
                    // screen works on.
                    field = cffId != 0 ? global::Mitevex.Core.DataModel.Field.GetById(cffId) : ViewModelBag.CurrentCFField;
                    ViewModelBag.CurrentCFField = field;
                    break;
            }
        }

        private void Bind()
        {
            // Farms show the FSA panel, fields show the area, legal description and boundary
            // panel, and clients show only the name.
            llFsa.Visibility = cffType == CFFType.Farm ? ViewStates.Visible : ViewStates.Gone;
            llFieldDetails.Visibility = cffType == CFFType.Field ? ViewStates.Visible : ViewStates.Gone;
            switch (cffType)
            {
                case CFFType.Cient:
                    tvTitle.Text = GetString(Resource.String.client);
                    // Null-conditional reads leave a box empty when the object was not found,
                    // instead of throwing.
                    etName.Text = client?.Name;
                    break;
                case CFFType.Farm:
                    tvTitle.Text = GetString(Resource.String.farm);
                    etName.Text = growerFarm?.gfm_farm_name;
                    etFsaNumber.Text = growerFarm?.gfm_fsa_num;
                    break;
                default:
                    tvTitle.Text = GetString(Resource.String.field);
                    etName.Text = field?.Name;
                    etLegalDescription.Text = field?.LegalDescription;
                    BindAreaAndBoundary();
                    break;
            }
        }

        private void BindAreaAndBoundary()
        {
            // The area is rounded to two places in the current culture, so 40.1234 shows as 40.12.
            // HasChanges and Save compare the typed text against the same rounding, so an area
            // nobody touched is not treated as edited.
            etArea.Text = field != null ? Math.Round(field.GetDisplayArea(), 2).ToString(CultureInfo.CurrentCulture) : string.Empty;
            tvAreaUnit.Text = ViewModelBag.GetAreaUnit();
            // The label reads "edit" only for a saved field (Id not 0) whose boundary lookup
            // returns a nonzero boundaryId. A field that has not been saved yet always gets the
            // "new boundary" label.
            bool hasBoundary = field != null && field.Id != 0 && BoundaryViewModel.GetByCfFieldId(field.Id).boundaryId != 0;
            tvBoundary.Text = GetString(hasBoundary ? Resource.String.cffe_header_edit_boundary : Resource.String.cffe_header_new_boundary);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.common_menu_save, menu);
            // The save item is the first item of the inflated menu, so it is the one that gets the
            // icon.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.SAVE));
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.menu_save)
            {
                // Save returns false only when the name is blank. It has already shown a toast, so
                // the screen stays open for the user to fix the name.
                if (Save())
                    Activity.Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back and Up: unsaved changes are offered for saving first.
        /// </summary>
        public void OnBackPressed()
        {
            // With nothing changed, the screen closes without asking.
            if (HasChanges())
            {
                var dialog = CFFSaveDialogFragment.NewInstance(GetString(Resource.String.cffEditSaveChangesTitle), GetString(Resource.String.cffEditSaveChangesDescription),
                    GetString(Resource.String.buttonSaveText), GetString(Resource.String.buttonCancelText), DialogSaveChanges);
                // The dialog reports the button that was pressed back to this fragment, passing
                // DialogSaveChanges as the id.
                dialog.mOnButtonClickListner = this;
                dialog.Show(Activity.SupportFragmentManager, "dialog");
                return;
            }
            Activity.Finish();
        }

        public void OnSaveClicked(int dialogId)
        {
            // If the name is blank, Save refuses and the screen stays open.
            if (dialogId == DialogSaveChanges && Save())
                Activity.Finish();
        }

        /// <summary>
        /// Discard closes the screen without writing anything. The loaded object is changed only
        /// inside Save.
        /// </summary>
        public void onDiscardClicked(int dialogId)
        {
            if (dialogId == DialogSaveChanges)
                Activity.Finish();
        }

        /// <summary>
        /// The boundary screen shows the device's location; nothing here waits for the grant.
        /// </summary>
        public void onAllowPermission(string permissions)
        {
        }

        /// <summary>
        /// Text is compared with null coalesced to "", so a null stored value and an empty box
        /// count as equal. A field's area counts as changed only if the text parses and differs
        /// from the rounded display: stored 12.3456 shows as 12.35, so typing 12.35 is no change
        /// and 12.4 is a change. Empty or unparseable area text is never a change. Boundary edits
        /// are saved by the boundary screen itself, so they are not compared here.
        /// </summary>
        private bool HasChanges()
        {
            switch (cffType)
            {
                case CFFType.Cient:
                    return client != null && (etName.Text ?? "") != (client.Name ?? "");
                case CFFType.Farm:
                    return growerFarm != null && ((etName.Text ?? "") != (growerFarm.gfm_farm_name ?? "") || (etFsaNumber.Text ?? "") != (growerFarm.gfm_fsa_num ?? ""));
                default:
                    if (field == null)
                        return false;
                    decimal area;
                    bool areaChanged = decimal.TryParse(etArea.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out area) && area != Math.Round(field.GetDisplayArea(), 2);
                    return (etName.Text ?? "") != (field.Name ?? "") || (etLegalDescription.Text ?? "") != (field.LegalDescription ?? "") || areaChanged;
            }
        }

        private bool Save()
        {
            // The trimmed name is required for every type, so a name of only spaces is refused.
            var name = (etName.Text ?? "").Trim();
            if (name.Length == 0)
            {
                Toast.MakeText(Activity, GetString(Resource.String.cffEditNameRequired), ToastLength.Short).Show();
                return false;
            }
            switch (cffType)
            {
                case CFFType.Cient:
                    // When no object was loaded, nothing is written, but true is returned so the
                    // caller still closes the screen.
                    if (client == null)
                        return true;
                    client.Name = name;
                    client.Update();
                    break;
                case CFFType.Farm:
                    if (growerFarm == null)
                        return true;
                    growerFarm.gfm_farm_name = name;
                    // A blank FSA number is stored as null; any other value is stored trimmed.
                    growerFarm.gfm_fsa_num = string.IsNullOrWhiteSpace(etFsaNumber.Text) ? null : etFsaNumber.Text.Trim();
                    // The update time is set in UTC before Update writes the farm.
                    growerFarm.gfm_update_utc = DateTime.UtcNow;
                    growerFarm.Update();
                    break;
                default:
                    if (field == null)
                        return true;
                    field.Name = name;
                    field.LegalDescription = string.IsNullOrWhiteSpace(etLegalDescription.Text) ? null : etLegalDescription.Text.Trim();
                    decimal area;
                    // The area is written only when the typed value differs from the rounded
                    // display, so the stored precision is kept. Stored 12.3456 shows as 12.35;
                    // saving without touching the area keeps 12.3456.
                    if (decimal.TryParse(etArea.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out area) && area != Math.Round(field.GetDisplayArea(), 2))
                        field.SetDisplayArea(area);
                    // A field with Id 0 has never been stored, so it is inserted; any other field
                    // is updated.
                    if (field.Id == 0)
                        field.Insert();
                    else
                        field.Update();
                    break;
            }
            // The Ok result tells the opening activity that something was saved.
            Activity.SetResult(Result.Ok);
            return true;
        }

        private void EditBoundary()
        {
            // With no field loaded, tapping the boundary label does nothing.
            if (field == null)
                return;
            // The boundary screen reads its field from the bag, so the bag is set just before
            // starting it.
            ViewModelBag.CurrentCFField = field;
            StartActivityForResult(new Intent(Activity, typeof(CFFieldBoundaryActivity)), BoundaryRequestCode);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == BoundaryRequestCode && resultCode == (int)Result.Ok)
            {
                // The boundary screen saves the field (a new one gets its id) and its area; the typed
                // name and legal description stay as they are.
                field = ViewModelBag.CurrentCFField;
                // cffId is updated to the field's id, which for a new field was assigned by the
                // boundary screen's save. With that id set, BindAreaAndBoundary can switch the
                // label to "edit boundary".
                cffId = (int)field.Id;
                BindAreaAndBoundary();
            }
        }
    }
}
