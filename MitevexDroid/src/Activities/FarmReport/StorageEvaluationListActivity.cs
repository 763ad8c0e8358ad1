/*
 * Lists the storage evaluation reports for the bin in ViewModelBag.FarmBinId and crop year, under
 * a header with the bin's title, crop, inventory, free space, capacity and fill percentage.
 * FindViews reads the layout and the FieldReportViewId and ReportTypeId intent extras. GetData
 * loads the bin and its reports, and Bind fills the header and list from them. Checkboxes, the
 * action bar and the long-press menu all index the reports list by list position. Copying to
 * another bin chains two child screens through TaskCompletionSource fields that OnActivityResult
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.Bin;

namespace Mitevex.Droid.Activities.FarmReport
{
    /// <summary>
    /// Orientation and screen-size changes are handled by this activity rather than recreating it,
    /// so fields such as the pending TaskCompletionSources survive a rotation.
    /// </summary>
    [Activity(Label = "@string/storageEvaluations", ParentActivity = typeof(BinListActivity),
         WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class StorageEvaluationListActivity : MitevexActivity
    {
        /// <summary>
        /// The two request codes must differ: OnActivityResult uses them to decide which pending
        /// task a child screen's result completes.
        /// </summary>
        int BinSelectionRequestCode = 1;
        int CopyAssessmentRequestCode = 2;

        FarmBinDetailViewModel bin;
        /// <summary>
        /// Positions in this list must match the adapter's rows, because item click, the context
        /// menu and the checkbox handlers all use a row position as an index here.
        /// </summary>
        List<FieldReportViewModel> reports = new List<FieldReportViewModel>();
        StorageEvaluationListAdaptor evaluationsListAdaptor;
        LinearLayout llNoEvaluations;
        ListView lvEvaluations;
        TextView txtCrop;
        TextView txtBinTitle;
        TextView txtCurrentInv;
        TextView txtSpaceAvail;
        TextView txtBinCapacity;
        TextView txtProgress;
        TextView txtBinCapacityUnit;
        TextView txtCurrentInvUnit;
        TextView txtSpaceAvailUnit;
        RadialProgressBar rpbProgress;
        /// <summary>
        /// Both ids come from intent extras and fall back to int.MaxValue when the extra is absent.
        /// </summary>
        int fieldReportViewId;
        int reportTypeId;

        /// <summary>
        /// Each of these is created just before its child screen starts, and it is completed in
        /// OnActivityResult so the async copy flow can await the result.
        /// </summary>
        TaskCompletionSource<bool> CopyAssessmentTask;
        TaskCompletionSource<int> BinSelectionTask;

        public StorageEvaluationListActivity()
        {
        }

        public StorageEvaluationListActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.StorageEvaluationList);
            lvEvaluations = ActivityHelper.HookUpListView(view, LvEvaluations_ItemClick, null, Resource.Id.lv);
            // Long-pressing a row raises OnCreateContextMenu with the list view as v, which is how
            // its v.Id check matches.
            RegisterForContextMenu(lvEvaluations);
            llNoEvaluations = FindViewById<LinearLayout>(Resource.Id.ll_noevaluations);
            txtBinTitle = FindViewById<TextView>(Resource.Id.txt_bintitle);
            txtCurrentInv = FindViewById<TextView>(Resource.Id.txt_currentInv);
            txtSpaceAvail = FindViewById<TextView>(Resource.Id.txt_spaceAvail);
            txtBinCapacity = FindViewById<TextView>(Resource.Id.txt_binCapacity);
            txtCrop = FindViewById<TextView>(Resource.Id.txt_crop);
            txtBinCapacityUnit = FindViewById<TextView>(Resource.Id.txt_binCapacity_unit);
            txtCurrentInvUnit = FindViewById<TextView>(Resource.Id.txt_currentInv_unit);
            txtSpaceAvailUnit = FindViewById<TextView>(Resource.Id.txt_spaceAvail_unit);
            rpbProgress = FindViewById<RadialProgressBar>(Resource.Id.rpb_progress);
            txtProgress = FindViewById<TextView>(Resource.Id.txt_progress);

            fieldReportViewId = Intent.GetIntExtra("FieldReportViewId", int.MaxValue);
            reportTypeId = Intent.GetIntExtra("ReportTypeId", int.MaxValue);

            // Storage-history reports replace the header label's text with the history wording.
            if (reportTypeId == (int)ReportTypeId.StorageHistory)
                FindViewById<TextView>(Resource.Id.textView1).Text = GetString(Resource.String.historyObserved);
        }

        public override void GetData()
        {
            // The loaded bin is also placed in ViewModelBag.CurrentBin, where other screens share
            // it.
            bin = new FarmBinDetailViewModel();
            bin.Get(ViewModelBag.FarmBinId);
            ViewModelBag.CurrentBin = bin;

            // Reports are filtered by bin, crop year, report view id and report type, so the two
            // intent extras decide what this screen shows.
            reports = FieldReportViewModel.GetStorageEvaluationByStorageIdAndReportViewId(ViewModelBag.FarmBinId, ViewModelBag.CropYear, fieldReportViewId, reportTypeId);
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {

            // Title rule: Code "B1" with Description "North" gives "B1: North". An empty Code
            // gives just the description, and an empty description leaves just the code.
            string title = bin.Code;

            if (!String.IsNullOrEmpty(bin.Description))
                title += ": " + bin.Description;

            if (String.IsNullOrEmpty(bin.Code))
                title = bin.Description;

            txtBinTitle.Text = title;
            txtCrop.Text = bin.FullCropString;
         
            // Get Report View for List Activity Title
            var frv = new FieldReportView();
            // Get returns a base type, so the result is cast. When no view is found, the activity
            // keeps its label title.
            frv = (FieldReportView)frv.Get(fieldReportViewId);
            if (frv != null)
                Title = frv.frv_name;

            // Data
            evaluationsListAdaptor = new StorageEvaluationListAdaptor(this, reports.ToArray(), EvaluationItemChecked);
            lvEvaluations.Adapter = evaluationsListAdaptor;

            var unit = bin.CapacityUnits;

            // With no reports, the empty-state panel replaces the list.
            if(reports.Count == 0)
            {
                llNoEvaluations.Visibility = ViewStates.Visible;
                lvEvaluations.Visibility = ViewStates.Gone;
            }
            else
            {
                llNoEvaluations.Visibility = ViewStates.Gone;
                lvEvaluations.Visibility = ViewStates.Visible;
            }

            // When the units match the default unit label (ignoring case) and BushelToTonne is 0,
            // inventory cannot be converted. Inventory and space then show the cannot-convert text
            // with blank units, while capacity still shows its rounded total.
            if (bin.CapacityUnits.Equals(GetString(Resource.String.bin_capacity_default_unit_label), StringComparison.OrdinalIgnoreCase) && bin.BushelToTonne == 0)
            {
                ActivityHelper.BindTextView(txtCurrentInv, GetString(Resource.String.cannot_convert));
                ActivityHelper.BindTextView(txtSpaceAvail, GetString(Resource.String.cannot_convert));
                ActivityHelper.BindTextView(txtBinCapacity, Math.Round(bin.TotalCapacity ?? 0));
                ActivityHelper.BindTextView(txtCurrentInvUnit,"");
                ActivityHelper.BindTextView(txtSpaceAvailUnit, "");
            }
            else
            {
                // Free space is capacity minus converted inventory, with a null capacity taken as
                // 0. For capacity 10000 and inventory 2500.4, space is 7499.6, which rounds to
                // 7500 and formats with n0 as "7,500" (grouping depends on culture).
                ActivityHelper.BindTextView(txtCurrentInv, string.Format("{0:n0}", Math.Round(bin.ConvertedCurrentInv)));
                ActivityHelper.BindTextView(txtSpaceAvail, string.Format("{0:n0}", Math.Round((bin.TotalCapacity ?? 0) - bin.ConvertedCurrentInv)));
                ActivityHelper.BindTextView(txtBinCapacity, string.Format("{0:n0}", Math.Round(bin.TotalCapacity ?? 0)));
                ActivityHelper.BindTextView(txtCurrentInvUnit, unit);
                ActivityHelper.BindTextView(txtSpaceAvailUnit, unit);
            }

            ActivityHelper.BindTextView(txtBinCapacityUnit, bin.CapacityUnits);
           
            // The same whole-number percentage drives both the radial bar and its text label.
            rpbProgress.Progress = bin.PercentageFull;
            ActivityHelper.BindTextView(txtProgress, bin.PercentageFull.ToString() + "%");

            // Each bind hides delete and email. They reappear only when EvaluationItemChecked
            // finds a checked box.
            SetMenuItemsVisibility(false);

        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
            
        }

        /// <summary>
        /// The menu is kept in a field because SetMenuItemsVisibility toggles items through it.
        /// Delete, new and email start hidden, and edit stays visible.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.StorageEvaluationListMenu, menu);
            this.menu = menu;

            menu.FindItem(Resource.Id.action_delete).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.trash));
            menu.FindItem(Resource.Id.action_edit).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.edit));
            menu.FindItem(Resource.Id.action_email).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.share));

            menu.FindItem(Resource.Id.action_delete).SetVisible(false);
            menu.FindItem(Resource.Id.action_new).SetVisible(false);
            menu.FindItem(Resource.Id.action_email).SetVisible(false);

            return base.OnCreateOptionsMenu(menu);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_delete:

                    delete_pressed();
                    return true;

                case Resource.Id.action_edit:

                    // The edit action opens the details screen with FieldReportId 0 and this
                    // screen's own view and type ids. EditEvaluation instead passes a report's id
                    // and that report's view id.
                    ViewModelBag.FieldReportId = 0;
                    ViewModelBag.CurrentProductApp = null;
                    ViewModelBag.CurrentPestApp = null;
                    ViewModelBag.CurrentField = null;

                    var a = new Intent(this, typeof(StorageEvaluationDetailsActivity));
                    a.PutExtra("FieldReportViewId", fieldReportViewId);
                    a.PutExtra("ReportTypeId", reportTypeId);
                    StartActivity(a);
                    SetMenuItemsVisibility(false);
                    return true;

                case Resource.Id.action_email:

                    // One email entry is made per selected report. A report with no date falls
                    // back to the current time, formatted as weekday, month and day.
                    var selectedReports = reports.Where(x => x.IsSelected).Select(x => new ReportUrlGenerator.ReportEmailObject
                    {
                        ReportId = x.Id,
                        DateTime = (x?.Date ?? DateTime.Now).ToString("ddd, MMM. dd")
                    }).ToArray();

                    // With exactly one selection, the description is the farm or grower name, " -
                    // " and that report's date. Otherwise it is the name alone, or "" when the
                    // name is null; the ?? applies only to that second branch.
                    var reportDescription = selectedReports.Length == 1 ? FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId) + " - " + selectedReports[0].DateTime : FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId) ?? "";
                    ReportUrlGenerator.SendReportEmail(this, selectedReports, reportDescription, ReportUrlType.StorageHistoryReport);
                    return true;

                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {

            // Entries come from listItemMenu, then copy-to-another for storage history only, then
            // delete and aggregate. Each item's id is its index, but OnContextItemSelected matches
            // items by title text, so the varying order does not matter.
            if (v.Id == Resource.Id.lv)
            {
                AdapterView.AdapterContextMenuInfo info = (AdapterView.AdapterContextMenuInfo)menuInfo;
                var menuItems = Resources.GetStringArray(Resource.Array.listItemMenu).ToList();
                if (reportTypeId == (int)ReportTypeId.StorageHistory)
                {
                    menuItems.Add(GetString(Resource.String.copyToAnother));
                }
                menuItems.Add(GetString(Resource.String.deleteText));
                menuItems.Add(GetString(Resource.String.aggrateHistory));

                for (int i = 0; i < menuItems.Count; i++)
                {
                    menu.Add(0, i, i, menuItems[i]);
                }
            }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            // info.Position is the long-pressed row and indexes reports directly.
            var info = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            // Items are matched by comparing their title with string resources, so these strings
            // must stay identical to the ones added in OnCreateContextMenu.
            if ((item.ToString()) == GetString(Resource.String.EditReport))
            {
                EditEvaluation(reports[info.Position]);
                return true;
            }
            else if ((item.ToString()) == GetString(Resource.String.editNew))
            {
                // The editNew entry reuses EditEvaluation with the SaveAsNew extra set.
                EditEvaluation(reports[info.Position], true);
                return true;
            }
            else if ((item.ToString()) == GetString(Resource.String.deleteText))
            {
                var report = reports[info.Position];

                var messageId = Resource.String.delete_entire_report_confirmation;

                // A report whose Id is zero or negative is confirmed with the cancel wording
                // instead of the delete wording.
                if (report.Id <= 0)
                    messageId = Resource.String.cancel_report_confirmation;

                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                builder.SetMessage(messageId);
                // On yes, the report leaves the in-memory list and is deleted, and then the
                // adapter gets a fresh array so rows and indexes stay aligned without a reload.
                builder.SetPositiveButton(GetString(Resource.String.yes), (a, b) => {
                    reports.Remove(report);
                    DeleteReport(report);
                    evaluationsListAdaptor.items = reports.ToArray();
                    evaluationsListAdaptor.NotifyDataSetChanged();
                });
                builder.SetNegativeButton(GetString(Resource.String.no), (a, b) => { });
                ActivityHelper.SetFont(builder.Show());

                return true;
            }
            else if ((item.ToString()) == GetString(Resource.String.aggrateHistory))
            {
                return true;
            }
            else if ((item.ToString()) == GetString(Resource.String.copyToAnother))
            {
                CopyToAnotherSelected(reports[info.Position]);
                return true;
            }

            return base.OnContextItemSelected(item);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == BinSelectionRequestCode)
            {
                // binId stays 0 when the picker is cancelled or returns no data, and
                // CopyToAnotherSelected treats 0 as no selection.
                var binId = 0;
                if(resultCode == Result.Ok && data != null)
                {
                    var direction = data.GetStringExtra("Direction");
                    binId = data.GetIntExtra("Id", 0);
                }


                // The ?. lets a bin-selection result arrive when no task is pending.
                BinSelectionTask?.SetResult(binId);
            }
            else if (requestCode == CopyAssessmentRequestCode)
            {
                // The copy counts as done only when the details screen returns Result.Ok.
                CopyAssessmentTask.SetResult(resultCode == Result.Ok);
            }
        }

        /// <summary>
        /// Only delete and email are toggled here, and the menu field must already be set by
        /// OnCreateOptionsMenu.
        /// </summary>
        void SetMenuItemsVisibility(bool isVisible)
        {
            menu.FindItem(Resource.Id.action_delete).SetVisible(isVisible);
            menu.FindItem(Resource.Id.action_email).SetVisible(isVisible);
        }

        private void EvaluationItemChecked(CheckBox box)
        {
            bool anyCheck = false;
            // Only the child views currently on screen are read. Child i's checkbox sets
            // IsSelected on the report at the first visible position plus i, and the action bar
            // items appear if any box is checked.
            for (int i = 0; i < lvEvaluations.ChildCount; i++)
            {
                var chk = lvEvaluations.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbOption);
                var currentStatus = chk.Checked;
                // Example: with FirstVisiblePosition 5, child 2 updates reports[7].
                reports[lvEvaluations.FirstVisiblePosition + i].IsSelected = currentStatus;

                if (currentStatus)
                    anyCheck = true;
            }

            SetMenuItemsVisibility(anyCheck);
        }

        private void LvEvaluations_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            EditEvaluation(reports[e.Position]);
        }

        /// <summary>
        /// The cached product app, pest app and field are cleared before opening details. A null
        /// report view id is sent as int.MaxValue, the same value FindViews uses for a missing
        /// extra.
        /// </summary>
        private void EditEvaluation(FieldReportViewModel report, bool isSaveIsNew = false)
        {
            ViewModelBag.FieldReportId = report.Id;
            ViewModelBag.CurrentProductApp = null;
            ViewModelBag.CurrentPestApp = null;
            ViewModelBag.CurrentField = null;

            var a = new Intent(this, typeof(StorageEvaluationDetailsActivity));
            a.PutExtra("FieldReportViewId", report.FieldReportViewId ?? int.MaxValue);

            if(isSaveIsNew)
                a.PutExtra("SaveAsNew", true);

            StartActivity(a);
            SetMenuItemsVisibility(false);
        }

        void delete_pressed()
        {
            // The helper is given the list view and RemoveEvaluations as the action to run once
            // the delete is verified.
            ActivityHelper.CheckForPositiveIDsForDeleteVerification(this, lvEvaluations, RemoveEvaluations, null);
        }

        void RemoveEvaluations()
        {
            // Walks backwards so that removing a row's report leaves the indexes of rows not yet
            // visited unchanged.
            for (int i = lvEvaluations.ChildCount - 1; i >= 0; i--)
            {
                var chk = lvEvaluations.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbOption);

                if (chk.Checked)
                {
                    // Same index rule as EvaluationItemChecked: first visible position plus the
                    // child index.
                    var farm = reports[lvEvaluations.FirstVisiblePosition + i];
                    reports.Remove(farm);
                    DeleteReport(farm);
                }
            }

            // Reload After Deleting
            GetData();
            // Reloading and rebinding rebuilds reports and the adapter from storage, so the rows
            // match the data after the deletions.
            Bind();
        }

        /// <summary>
        /// The flow hides the selection actions, waits for a bin from the picker, and stops if none
        /// is chosen. It then waits for the details screen to save a copy, and on success makes the
        /// target bin current and saves that state.
        /// </summary>
        async void CopyToAnotherSelected(FieldReportViewModel report)
        {
            SetMenuItemsVisibility(false);
            var selectedId = await GetSelectedBinId();

            if (selectedId != 0)
            {
                var result = await CompleteCopyAssessmentByGettingUserInput(report, selectedId);
                if (result)
                {
                    ViewModelBag.FarmBinId = selectedId;
                    ViewModelBag.SaveState();
                }
            }
        }

        private Task<int> GetSelectedBinId()
        {
            // A new source replaces any earlier one, so only the latest picker launch gets a
            // result.
            BinSelectionTask = new TaskCompletionSource<int>();
            var a = new Intent(this, typeof(BinListActivity));
            a.PutExtra("Selection", true);
            // The picker opens in selection mode with the current bin id as FilterId, and the
            // shared PresetFilterOnBinList flag is set for it.
            a.PutExtra("FilterId", ViewModelBag.FarmBinId);

            ViewModelBag.PresetFilterOnBinList = true;
            StartActivityForResult(a, BinSelectionRequestCode);
            return BinSelectionTask.Task;
        }

        private Task<bool> CompleteCopyAssessmentByGettingUserInput(FieldReportViewModel report, int binId)
        {
            CopyAssessmentTask = new TaskCompletionSource<bool>();
            // The source report's id is stored and saved in state before the details screen opens.
            // SaveAsNew, SaveToBin and ShouldCopyFiles tell that screen to save a copy to the
            // chosen bin along with its files.
            ViewModelBag.FieldReportId = report.Id;
            ViewModelBag.SaveState();
            ViewModelBag.CurrentProductApp = null;
            ViewModelBag.CurrentPestApp = null;
            ViewModelBag.CurrentField = null;
            Intent a = new Intent(this, typeof(StorageEvaluationDetailsActivity));
            a.PutExtra("FieldReportViewId", report.FieldReportViewId ?? int.MaxValue);
            a.PutExtra("SaveAsNew", true);
            a.PutExtra("SaveToBin", binId);
            a.PutExtra("ShouldCopyFiles", true);

            StartActivityForResult(a, CopyAssessmentRequestCode);

            return CopyAssessmentTask.Task;
        }
        /// <summary>
        /// First deletes the local files linked to the current farm and this report's id, then
        /// deletes the report itself.
        /// </summary>
        private void DeleteReport(FieldReportViewModel fieldReport)
        {

            //Get Files
            var farmFiles = FarmFile.GetByFarmIdAndRefId(ViewModelBag.FarmMasterId, fieldReport.Id);
            foreach (var farmFile in farmFiles)
            {
                // Each file is deleted inside its own try, so a failure on one file does not stop
                // the remaining files or the report delete.
                try
                {
                    // Files with a negative fil_id are deleted by their stored filename alone.
                    if (farmFile.fil_id < 0)
                    {
                        MobileFileManager.DeleteFile(farmFile.fil_filename);
                    }
                    else
                    {
                        //Only delete downloaded files
                        var downloadded = FarmFileDetails.GetByFileId(farmFile.fil_id)?.fbfd_downloaded;
                        // Downloaded files are deleted from the path database dir + "Data/" +
                        // account + "/documents/" + farm id + "/" + folder + "/" + filename. A
                        // missing details record yields null, which is not true, so that file is
                        // skipped.
                        if (downloadded == true)
                            MobileFileManager.DeleteFile($"{ViewModelBag.PhoneDatabaseDir}Data/{ViewModelBag.AccountAccessName}/documents/{ViewModelBag.FarmMasterId}/{farmFile.fil_folder}/{farmFile.fil_filename}");
                    }
                }
                catch (Exception)
                {

                }

            }
            fieldReport.Delete();
        }
    }
}
