/*
 * Shows one vehicle of a job and, when it is opened from the job, lets its area, hours and unit
 * cost be edited and written back. GetData reads the extras and loads the vehicle, plus the job
 * record for this vehicle only when opened from a job. Bind fills the fields from whichever was
 * loaded. Save, reached from the OK menu item, copies the entries into the job record, stores it
 * and puts it into the job's asset list. The OK item is inflated only when fromSession is true and
 * the screen is not read only, so Save always has a loaded sessionAsset and a current session
 * task.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// One vehicle ("AssetId") of a job: its name, and on the job ("FromSession") the area worked,
    /// the hours and the unit cost, saved to the job's vehicle record; off the job the vehicle's
    /// own unit cost, read only. "ReadOnly" locks the entries. The vehicle counterpart of
    /// FieldEquipmentsImplementDetailActivity.
    /// </summary>
    [Activity(Label = "@string/fieldEquipmentsVehicleTitle", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ParentActivity = typeof(FieldEquipmentsListActivity))]
    public class FieldEquipmentsVehicleDetailActivity : MitevexActivity
    {
        /// <summary>
        /// Loaded only when fromSession is true and null otherwise; Bind and Save read it only in
        /// that case.
        /// </summary>
        private SessionAssetViewModel sessionAsset;
        /// <summary>
        /// Always loaded; gives the name and unit cost when the screen is not opened from a job.
        /// </summary>
        private AssetViewModel asset;
        private TextView txtName;
        private EditText etTotalArea;
        private EditText etDuration;
        private EditText etUnitCost;
        private TextView txtAreaUnit;
        private TextView txtCurrency;
        private InputMethodManager imm;

        private bool readOnly;
        private bool fromSession;
        private long assetId;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldEquipmentsVehicleDetail);
            parentLayout = FindViewById<LinearLayout>(Resource.Id.llFieldEquipmentsVehicleDetail);
            txtName = view.FindViewById<TextView>(Resource.Id.tvFieldEquipmentsVehicleName);
            etTotalArea = view.FindViewById<EditText>(Resource.Id.etFieldEquipmentsVehicleArea);
            etDuration = view.FindViewById<EditText>(Resource.Id.etFieldEquipmentsVehicleDuration);
            etUnitCost = view.FindViewById<EditText>(Resource.Id.etFieldEquipmentsVehicleUnitCost);
            txtAreaUnit = view.FindViewById<TextView>(Resource.Id.tvFieldEquipmentsVehicleAreaUnit);
            txtCurrency = view.FindViewById<TextView>(Resource.Id.tvFieldEquipmentsVehicleCurrency);
            txtAreaUnit.Text = ViewModelBag.GetAreaUnit();
            txtCurrency.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
            imm = (InputMethodManager)GetSystemService(InputMethodService);
        }

        public override void GetData()
        {
            assetId = Intent.GetLongExtra("AssetId", 0);
            readOnly = Intent.GetBooleanExtra("ReadOnly", false);
            // Requiring a current session task means every later use of
            // ViewModelBag.CurrentSessionTask under fromSession can dereference it.
            fromSession = Intent.GetBooleanExtra("FromSession", false) && ViewModelBag.CurrentSessionTask != null;
            asset = new AssetViewModel();
            // The long id is narrowed for Get; an id above int.MaxValue makes Convert.ToInt32
            // throw an OverflowException.
            asset.Get(Convert.ToInt32(assetId));
            if (fromSession)
            {
                sessionAsset = new SessionAssetViewModel();
                sessionAsset.GetByAssetIdAndSessionId(assetId, ViewModelBag.CurrentSessionTask.ID);
            }
            if (readOnly)
            {
                // Runs in GetData, before Bind, so the views are already locked when they are
                // filled; accessType is set for the base class.
                ActivityHelper.SetViewForReadOnly(parentLayout);
                accessType = AccessType.ReadOnly;
            }
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            if (fromSession)
            {
                txtName.Text = sessionAsset.Name;
                // Written with the current culture's separators, e.g. 2.5 shows as "2,5" where the
                // comma is the decimal mark.
                etTotalArea.Text = sessionAsset.DisplayArea.ToString(CultureInfo.CurrentCulture);
                etDuration.Text = sessionAsset.Duration.ToString(CultureInfo.CurrentCulture);
                etUnitCost.Text = sessionAsset.UnitCost.ToString(CultureInfo.CurrentCulture);
            }
            else
            {
                txtName.Text = asset.Name;
                // Off the job the area comes from the current task when there is one, and is empty
                // otherwise; the hours field stays empty.
                etTotalArea.Text = ViewModelBag.CurrentSessionTask?.DisplayArea.ToString() ?? string.Empty;
                etUnitCost.Text = asset.UnitCost.ToString(CultureInfo.CurrentCulture);
                // All three entries are disabled off the job whatever readOnly says, since no job
                // record is loaded to save them to.
                etTotalArea.Enabled = false;
                etDuration.Enabled = false;
                etUnitCost.Enabled = false;
            }
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            if (fromSession && !readOnly)
            {
                MenuInflater.Inflate(Resource.Menu.ok_menu, menu);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.ok:
                    Save();
                    return true;
                case Android.Resource.Id.Home:
                    // Hides the soft keyboard for this window, then leaves without saving and
                    // without setting a result.
                    imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Writes the area, hours and unit cost to the job's vehicle record.
        /// </summary>
        private void Save()
        {
            // Hours are parsed as a decimal and cast to double for Duration.
            sessionAsset.DisplayArea = MitevexConvert.ToDecimal(etTotalArea.Text);
            sessionAsset.Duration = (double)MitevexConvert.ToDecimal(etDuration.Text);
            sessionAsset.UnitCost = MitevexConvert.ToDecimal(etUnitCost.Text);
            // Called after all three values are set and before Update, so the stored record is
            // built from the new entries.
            sessionAsset.ConvertDbArea();
            sessionAsset.Update();

            // The job's own copy of the vehicle follows the saved record.
            var onJob = ViewModelBag.CurrentSessionTask.Assets.FindIndex(x => x.AssetID == assetId);
            // FindIndex gives -1 when the job's asset list has no entry for this vehicle, and then
            // the list is left unchanged; otherwise that entry is replaced by the saved object
            // itself.
            if (onJob >= 0)
            {
                ViewModelBag.CurrentSessionTask.Assets[onJob] = sessionAsset;
            }
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            // Ok is set only on this path; leaving by Home sets no result.
            SetResult(Result.Ok);
            Finish();
        }
    }
}
