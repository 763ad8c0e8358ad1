/*
 * Lets the user pick which map layers to show for a field (a boundary overlay, field or report
 * paths, task coverage and imagery) and returns the choices to the caller. OnCreate reads a
 * LayersParcelableInput from the intent and creates the output object, and Init wires four tab
 * buttons to their lists. SetUpListViewAdaptor records currentTab, which every click handler
 * checks. Imagery and coverage rows are read from the local database and read again after a
 * background cloud sync, whose completion arrives through a Progress<SyncResult> handler. The OK
 * menu item writes the selections into LayersParcelableOutput and finishes with Result.Ok, while
 * Back or Home finishes with Result.Canceled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using Mitevex.Sync;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Layers
{
    /// <summary>
    /// Because orientation and screen-size changes are declared as handled, Android keeps this
    /// instance across rotation instead of recreating it, so the adapters, selection lists and sync
    /// state stay in place.
    /// </summary>
    [Activity(Label = "@string/layers", ParentActivity = typeof(FieldDetailsActivity),
        WindowSoftInputMode = SoftInput.AdjustNothing, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,HardwareAccelerated=true)]
    public class FieldLayerActivity : MitevexFragmentActivity
    {
        public EventHandler<EventArgs> handler;
        /// <summary>
        /// Loaded in Init; its CfGrownCropId decides whether a cloud sync is attempted at all.
        /// </summary>
        FieldDetailViewModel fieldDetails;
        Button btnBoundary;
        Button btnCoverage;
        Button btnImagery;
        Button btnPath;
        /// <summary>
        /// The caller's parcel under the extra "InputObject". Init and most methods dereference it,
        /// so it must be assigned before Init runs, as OnCreate does.
        /// </summary>
        LayersParcelableInput inputObject;

        /// <summary>
        /// The field has the same name as its type. It builds up selections as the user works and
        /// is only handed back to the caller when OK is chosen.
        /// </summary>
        LayersParcelableOutput LayersParcelableOutput;
        ListView lvBoundaries;
        ListView lvFieldPaths;
        ListView lvReportPaths;
        ListView lvTaskCoverages;
        ListView lvCropImageries;
        ScrollView svPaths;

        /// <summary>
        /// The boundary adapter is built in Init. The imagery and coverage adapters are created
        /// lazily the first time their tab is shown online with no sync running, and CleanMemory
        /// disposes them and sets them to null.
        /// </summary>
        LayerBoundaryAdapter boundaryAdaptor;
        CropImageriesListAdaptor imageryAdaptor;
        TaskCoverageListAdaptor coverageAdaptor;
        /// <summary>
        /// Starts as Boundary, the enum's first value, until a tab is shown.
        /// </summary>
        LayersTab currentTab;

        /// <summary>
        /// Both lists always hold a freshly constructed, empty view model at index 0 ahead of the
        /// database rows, so list-view positions index them directly.
        /// </summary>
        List<FieldImageryOrderViewModel> ImageryOrders = new List<FieldImageryOrderViewModel>();
        List<FieldTaskCoverageViewModel> TaskCoverages = new List<FieldTaskCoverageViewModel>();
        /// <summary>
        /// Filled only when report paths are shown: Paths holds the field's own paths and
        /// FieldReportPaths holds the paths of the current field report.
        /// </summary>
        public List<FieldReportPathViewModel> Paths;
        public List<FieldReportPathViewModel> FieldReportPaths;

        /// <summary>
        /// These store list positions, not ids. FindIndex sets them to -1 when no row matches.
        /// </summary>
        int lastSelectedImageryId = -1;
        int lastSelectedCoverageId = -1;
        /// <summary>
        /// selectPathIds is the combined selection. The other two lists split the same ids by
        /// origin (field path or report path). All three are seeded in
        /// UpdateLayersParcelableOutput, toggled by the path click handlers and copied out on OK.
        /// </summary>
        public List<int> selectFieldPathId = new List<int>();
        public List<int> selectReportPathId = new List<int>();
        public List<int> selectPathIds = new List<int>();
        /// <summary>
        /// Set when a sync starts and cleared by the completion handler or the catch block. While
        /// it is true, the imagery and coverage tabs show a message instead of a list.
        /// </summary>
        bool isSyncing;
        TextView tvSyncMessage;
        string syncErrorMssage;
        /// <summary>
        /// Progress&lt;T&gt; raises ProgressChanged on the synchronization context captured when it
        /// is constructed. Here that is the UI thread, so HandleSyncComplete can touch views.
        /// </summary>
        Progress<SyncResult> ImageryCoverageSyncProgress;
        /// <summary>
        /// The ordinal of each value matches the index that its button handler passes to
        /// SetButtonBackGroundSelected.
        /// </summary>
        public enum LayersTab
        {
            Boundary,
            Path,
            Coverage,
            Imagery
        }
        /// <summary>
        /// The order of steps matters here. The report-path lists must be filled before
        /// UpdateLayersParcelableOutput, which indexes them by row. The output must be seeded
        /// before the first tab is shown, because SetUpListViewAdaptor reads the overlay index and
        /// the selected ids from it. The sync starts last, once the buttons it may hide exist.
        /// </summary>
        public void Init()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_field_layers);
            tvSyncMessage = view.FindViewById<TextView>(Resource.Id.tv_Message);
            fieldDetails = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

            new FieldHeaderControl(FindViewById(Resource.Id.layoutHeader), fieldDetails, false, this, true);
            btnBoundary = ActivityHelper.HookUpButton(view, BoundaryPressed, Resource.Id.btn_boundary);
            btnPath = ActivityHelper.HookUpButton(view, PathPressed, Resource.Id.btn_path);
            btnImagery = ActivityHelper.HookUpButton(view, ImageryPressed, Resource.Id.btn_imagery);
            btnCoverage = ActivityHelper.HookUpButton(view, CoveragePressed, Resource.Id.btn_coverage);

            // ZoneLabelSelected is passed to the adapter as a callback for the zone-label toggle.
            boundaryAdaptor = new LayerBoundaryAdapter(this, inputObject.Boundaries.ToList(), inputObject.BoundaryType.ToList(), ZoneLabelSelected);
            lvBoundaries = ActivityHelper.HookUpListView(view, ListItemSelected, boundaryAdaptor, Resource.Id.lv_boundaries);
            lvBoundaries.ChoiceMode = ChoiceMode.Single;

            // These two lists start with no handler and no adapter. SetUpListViewAdaptor hooks
            // them up again with ListItemSelected and a real adapter.
            lvCropImageries = ActivityHelper.HookUpListView(view, null, null, Resource.Id.lv_cropimageries);
            lvTaskCoverages = ActivityHelper.HookUpListView(view, null, null, Resource.Id.lv_taskcoverages);

            // In the mode without report paths, the checked rows of this list are read at OK time
            // and returned as positions.
            lvFieldPaths = ActivityHelper.HookUpListView(view, null, new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItemMultipleChoice, inputObject.FieldPaths), Resource.Id.lv_field_paths);
            lvFieldPaths.ChoiceMode = ChoiceMode.Multiple;

            svPaths = view.FindViewById<ScrollView>(Resource.Id.layout_path);
            LinearLayout reportPathsLayout = view.FindViewById<LinearLayout>(Resource.Id.layout_reportPaths);
            reportPathsLayout.Visibility = ViewStates.Gone;
            // The click handlers are attached only in report-path mode. There, positions index
            // FieldReportPaths and Paths directly, so the rows of inputObject.ReportPaths and
            // FieldPaths are taken to line up with those lists.
            if (inputObject.ShowReportPaths)
            {
                reportPathsLayout.Visibility = ViewStates.Visible;
                lvReportPaths = ActivityHelper.HookUpListView(view, null, new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItemMultipleChoice, inputObject.ReportPaths), Resource.Id.lv_report_paths);
                lvReportPaths.ChoiceMode = ChoiceMode.Multiple;
                FillFieldPathAndFieldReportPaths();
                lvReportPaths.ItemClick += lvReportPaths_ItemClick;
                lvFieldPaths.ItemClick += lvPaths_ItemClick;
            }
            UpdateLayersParcelableOutput();

            // When the caller asks for imagery, the local rows are loaded first so the imagery tab
            // has data before any sync finishes.
            if (inputObject.ShowImagery)
            {
                InitalizeOrderAndCoverageItems();
                ImageryPressed(null, null);
            }
            else
            {
                BoundaryPressed(null, null);
            }
            SyncImageriesAndCoverage();
        }
        /// <summary>
        /// Decides from module access whether the imagery and coverage tabs stay visible and
        /// whether to download. If the farm has any full plan, sharing, organisation or grower
        /// view, or the user is a company user with the zero-order module or mobile access, both
        /// buttons keep their layout state and data is downloaded. ADSFit or ADSCore alone hides
        /// imagery, keeps coverage and downloads. Anything else hides both buttons and starts no
        /// download.
        /// </summary>
        private void SyncImageriesAndCoverage()
        {
            bool ADSFarmPro = ModuleAccessView.CheckFarmAccess("ABSFarmPro", ViewModelBag.FarmMasterId);
            bool ADSFarmProPlus = ModuleAccessView.CheckFarmAccess("ABSFarmProPlus", ViewModelBag.FarmMasterId);
            bool ADSEnterprise = ModuleAccessView.CheckFarmAccess("ABSEnterprise", ViewModelBag.FarmMasterId);
            bool ADSFit = ModuleAccessView.CheckFarmAccess("ABSFit", ViewModelBag.FarmMasterId);
            // A farm with no company id is checked as company 0.
            bool ADSOrg = ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-GROWER-VIEW", ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            bool Grower = ModuleAccessView.CheckFarmAccess("MDL-MOBILE-GROWER-VIEW", ViewModelBag.FarmMasterId);
            bool ADSCore = ModuleAccessView.CheckFarmAccess("ABSCore", ViewModelBag.FarmMasterId);
            bool Sharing = ModuleAccessView.CheckFarmAccess("ABSTASFarmOrganization", ViewModelBag.FarmMasterId);
            bool ZeroOrder = ModuleAccessView.CheckFarmAccess("ABSFarmProZero", ViewModelBag.FarmMasterId);
            BrireBexView CompanyUser = GetCompanyUser();
            bool companyUserMobileAccess = CheckCompanyUserMobileAccess();

            if ((ADSFarmPro || ADSFarmProPlus || ADSEnterprise || Sharing || ADSOrg || Grower || (CompanyUser != null && ZeroOrder)) || companyUserMobileAccess)
            {
                DownloadImageryAndCoverageData();
            }
            else if (ADSFit || ADSCore)
            {
                btnImagery.Visibility = ViewStates.Gone;
                btnCoverage.Visibility = ViewStates.Visible;
                DownloadImageryAndCoverageData();
            }
            else
            {
                btnImagery.Visibility = ViewStates.Gone;
                btnCoverage.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// When offline or when the field has no grown-crop id, only the local rows are loaded.
        /// Otherwise a sync is started and the local lists are left as they are: completion is
        /// reported through the progress object to HandleSyncComplete, which reloads them.
        /// </summary>
        private void DownloadImageryAndCoverageData()
        {
            if (ActivityHelper.IsConnectedToInternet(this))
            {
                if (fieldDetails.CfGrownCropId != null)
                {
                    isSyncing = true;
                    ImageryCoverageSyncProgress = new Progress<SyncResult>();
                    ImageryCoverageSyncProgress.ProgressChanged += HandleSyncComplete;
                    try
                    {
                        BraverixLogger.DefaultLogger.Info("Sync started on FieldLayers Screen to : " + ViewModelBag.PhoneDataDir);
                        // The server configuration is set up on demand from the account name
                        // before the synchronizer reads it.
                        if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
                        {
                            ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
                        }
                        // The stored latitude and longitude are converted to decimal for the
                        // synchronizer.
                        CloudSynchronizer synchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration,
                          Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
                            synchronizer.SynchronizeImageryCoverageAsyncWithADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId,
                              Convert.ToInt32(fieldDetails.CfGrownCropId.Value), ImageryCoverageSyncProgress);
                    }
                    catch (Exception ex)
                    {
                        // A synchronous failure is handled the same way as a failed completion:
                        // the sync flag is cleared, the user is told, and the lists are reloaded
                        // from the local database so the visible tab can be redrawn.
                        BraverixLogger.DefaultLogger.Info("ImageryAndTaskCoverage FieldLayers Sync failed: " + ex);
                        isSyncing = false;
                        syncErrorMssage = ex.Message;
                        Toast.MakeText(this, this.Resources.GetString(Resource.String.syncErrorMessage), ToastLength.Short).Show();
                        Database.Instance.CloseConnection();
                        Database.Instance.OpenConnection();
                        InitalizeOrderAndCoverageItems();
                        if (currentTab == LayersTab.Imagery || currentTab == LayersTab.Coverage)
                        {
                            SetUpListViewAdaptor(currentTab);
                        }
                    }
                }
                else
                {
                    InitalizeOrderAndCoverageItems();
                }
            }
            else
            {
                InitalizeOrderAndCoverageItems();
            }
        }

        /// <summary>
        /// Redrawing the imagery or coverage tab on resume picks up any change in connectivity or
        /// sync state while the activity was in the background.
        /// </summary>
        protected override void OnResume()
        {
            if (currentTab == LayersTab.Imagery || currentTab == LayersTab.Coverage)
            {
                SetUpListViewAdaptor(currentTab);
            }
            base.OnResume();
        }
        /// <summary>
        /// A null report is ignored and the handler stays subscribed. The first non-null report
        /// clears isSyncing and unsubscribes, so later reports are not handled. The views are only
        /// refreshed when the activity is not finishing. Results with ResultCode ExceptionOccured
        /// fail without a toast.
        /// </summary>
        void HandleSyncComplete(Object sender, SyncResult e)
        {
            if (e != null)
            {
                isSyncing = false;
                BraverixLogger.DefaultLogger.Info(e.ErrorMessage);
                if (!this.IsFinishing)
                {
                    if (!e.IsSuccess && e.ResultCode != SyncResultCode.ExceptionOccured)
                    {
                        syncErrorMssage = e.ErrorMessage;
                        Toast.MakeText(this, this.Resources.GetString(Resource.String.syncErrorMessage), ToastLength.Short).Show();
                    }
                    InitalizeOrderAndCoverageItems();
                    if (currentTab == LayersTab.Imagery || currentTab == LayersTab.Coverage)
                    {
                        SetUpListViewAdaptor(currentTab);
                    }
                }
                ImageryCoverageSyncProgress.ProgressChanged -= HandleSyncComplete;
            }
        }
        /// <summary>
        /// The two lists are cleared and refilled rather than reassigned, so the field references
        /// stay the same. For example, two imagery orders in the database give ImageryOrders.Count
        /// 3, with the first order at row 1. Rows are looked up by ViewModelBag.CurrentField, not
        /// by fieldDetails.
        /// </summary>
        void InitalizeOrderAndCoverageItems()
        {
            ImageryOrders.Clear();
            TaskCoverages.Clear();
            ImageryOrders.Add(new FieldImageryOrderViewModel());
            ImageryOrders.AddRange(new FieldImageryOrderViewModel().GetAllByFieldId(ViewModelBag.CurrentField.CfGrownCropId, ViewModelBag.CropYear));
            TaskCoverages.Add(new FieldTaskCoverageViewModel());
            TaskCoverages.AddRange(new FieldTaskCoverageViewModel().GetByCFFieldId(ViewModelBag.CurrentField));
        }
        /// <summary>
        /// The adapter's toggle is recorded only while the Boundary tab is current.
        /// </summary>
        void ZoneLabelSelected(bool isSelected)
        {
            if (currentTab == LayersTab.Boundary)
            {
                LayersParcelableOutput.ShowZoneLabel = isSelected;
            }
        }

        /// <summary>
        /// Shared item handler for the boundary, imagery and coverage lists. Picking any boundary
        /// other than the one at outlineBoundaryIndex clears both the imagery and the coverage
        /// selection, while picking the outline keeps them. For the other two lists, the sender
        /// check means a click counts only for the list of the current tab.
        /// </summary>
        void ListItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (currentTab == LayersTab.Boundary)
            {
                if (e.Position != inputObject.outlineBoundaryIndex)
                {
                    LayersParcelableOutput.selectedImageryId = null;
                    LayersParcelableOutput.selectedCoverageId = null;
                }
                LayersParcelableOutput.selectedMapOverlayIndex = e.Position;
                lvBoundaries.SetItemChecked(e.Position, true);
                boundaryAdaptor.ShowZoneLabel = true;
                boundaryAdaptor.SelectedPosition = e.Position;
                boundaryAdaptor.NotifyDataSetChanged();
            }
            else if ((sender == lvCropImageries && currentTab == LayersTab.Imagery) || (sender == lvTaskCoverages && currentTab == LayersTab.Coverage))
            {
                UpdateListView(e.Position);
            }

        }

        /// <summary>
        /// Applies a row choice on the coverage or imagery tab. For example, coverage position 2
        /// resets the overlay to the outline boundary, clears the imagery id, stores
        /// TaskCoverages[2].TaskId and highlights row 2. Position 0 stores only the placeholder's
        /// id. A position of -1, which FindIndex returns for an absent id, still resets the overlay
        /// and clears the other id, but leaves this tab's id and highlight unchanged.
        /// </summary>
        private void UpdateListView(int currentSelection)
        {
            if (currentTab == LayersTab.Coverage)
            {
                if (currentSelection != 0)
                {
                    LayersParcelableOutput.selectedMapOverlayIndex = inputObject.outlineBoundaryIndex;
                    LayersParcelableOutput.selectedImageryId = null;
                }
                if (currentSelection >= 0 && currentSelection < TaskCoverages.Count)
                {
                    LayersParcelableOutput.selectedCoverageId = TaskCoverages[currentSelection].TaskId;
                    lastSelectedCoverageId = currentSelection;
                    coverageAdaptor.selectedCoverageId = currentSelection;
                }
                coverageAdaptor.NotifyDataSetChanged();
            }
            else if (currentTab == LayersTab.Imagery)
            {
                if (currentSelection != 0)
                {
                    LayersParcelableOutput.selectedMapOverlayIndex = inputObject.outlineBoundaryIndex;
                    LayersParcelableOutput.selectedCoverageId = null;
                }
                if (currentSelection >= 0 && currentSelection < ImageryOrders.Count())
                {
                    LayersParcelableOutput.selectedImageryId = ImageryOrders[currentSelection].OrderId;
                    lastSelectedImageryId = currentSelection;
                    imageryAdaptor.selectedImageryId = currentSelection;
                }
                imageryAdaptor.NotifyDataSetChanged();

            }
        }
        /// <summary>
        /// Hides every panel and then shows only the one for newTab. On the coverage and imagery
        /// tabs, a running sync or a missing connection shows a message instead of the list, even
        /// when local rows exist. Otherwise the stored id is turned back into a row (0 when none is
        /// stored), and the adapter is either created on first use or its selection is updated.
        /// </summary>
        void SetUpListViewAdaptor(LayersTab newTab)
        {
            currentTab = newTab;
            svPaths.Visibility = ViewStates.Gone;
            lvBoundaries.Visibility = ViewStates.Gone;
            lvTaskCoverages.Visibility = ViewStates.Gone;
            lvCropImageries.Visibility = ViewStates.Gone;
            tvSyncMessage.Visibility = ViewStates.Gone;
            if (currentTab == LayersTab.Boundary)
            {
                // Restores the boundary row and zone-label state from the output object, so
                // switching tabs keeps the earlier choice.
                lvBoundaries.SetItemChecked(LayersParcelableOutput.selectedMapOverlayIndex, true);
                lvBoundaries.Visibility = ViewStates.Visible;
                boundaryAdaptor.SelectedPosition = LayersParcelableOutput.selectedMapOverlayIndex;
                boundaryAdaptor.ShowZoneLabel = LayersParcelableOutput.ShowZoneLabel;
                boundaryAdaptor.NotifyDataSetChanged();
            }
            else if (currentTab == LayersTab.Coverage)
            {
                if (isSyncing)
                {
                    tvSyncMessage.Visibility = ViewStates.Visible;
                    tvSyncMessage.Text = GetString(Resource.String.syncInprogressMessage);
                }
                else if (ActivityHelper.IsConnectedToInternet(this))
                {
                    int currentSelection = 0;
                    if (LayersParcelableOutput.selectedCoverageId != null)
                    {
                        currentSelection = TaskCoverages.FindIndex(obj => obj.TaskId == LayersParcelableOutput.selectedCoverageId);
                    }
                    if (coverageAdaptor == null)
                    {
                        coverageAdaptor = new TaskCoverageListAdaptor(this, Resources, TaskCoverages, currentSelection);
                        // This reassigns the field to the view returned by the hookup.
                        // ListItemSelected compares its sender against this field.
                        lvTaskCoverages = ActivityHelper.HookUpListView(view, ListItemSelected, coverageAdaptor, Resource.Id.lv_taskcoverages);
                        lvTaskCoverages.ChoiceMode = ChoiceMode.Single;
                    }
                    else
                    {
                        UpdateListView(currentSelection);
                        lvTaskCoverages.SmoothScrollToPosition(currentSelection);
                    }
                    lvTaskCoverages.Visibility = ViewStates.Visible;
                }
                else
                {
                    tvSyncMessage.Visibility = ViewStates.Visible;
                    tvSyncMessage.Text = GetString(Resource.String.noInternetMessage);
                }
            }
            else if (currentTab == LayersTab.Imagery)
            {

                if (isSyncing)
                {
                    tvSyncMessage.Visibility = ViewStates.Visible;
                    tvSyncMessage.Text = GetString(Resource.String.syncInprogressMessage);
                }
                else if (ActivityHelper.IsConnectedToInternet(this))
                {
                    int currentSelection = 0;
                    if (LayersParcelableOutput.selectedImageryId != null)
                    {
                        currentSelection = ImageryOrders.FindIndex(obj => obj.OrderId == LayersParcelableOutput.selectedImageryId);
                    }
                    if (imageryAdaptor == null)
                    {
                        imageryAdaptor = new CropImageriesListAdaptor(this, Resources, ImageryOrders, currentSelection);
                        lvCropImageries = ActivityHelper.HookUpListView(view, ListItemSelected, imageryAdaptor, Resource.Id.lv_cropimageries);
                        lvCropImageries.ChoiceMode = ChoiceMode.Single;
                    }
                    else
                    {
                        UpdateListView(currentSelection);
                        lvCropImageries.SmoothScrollToPosition(currentSelection);
                    }
                    lvCropImageries.Visibility = ViewStates.Visible;
                }
                else
                {
                    tvSyncMessage.Visibility = ViewStates.Visible;
                    tvSyncMessage.Text = GetString(Resource.String.noInternetMessage);
                }
            }
            else if (currentTab == LayersTab.Path)
            {
                svPaths.Visibility = ViewStates.Visible;
            }
            // Leaving the imagery tab clears the caller's imagery flag on the input object.
            if (currentTab != LayersTab.Imagery)
            {
                inputObject.ShowImagery = false;
            }
        }

        /// <summary>
        /// Builds both path lists from the local database. A null query result leaves the matching
        /// list empty. Field-path rows are wrapped in FieldReportPathViewModel with FptId, Name and
        /// Data copied, so both lists can be handled by the same click logic.
        /// </summary>
        private void FillFieldPathAndFieldReportPaths()
        {
            Paths = new List<FieldReportPathViewModel>();
            FieldReportPaths = new List<FieldReportPathViewModel>();
            List<FieldReportPathViewModel> ReportPath = new FieldReportPathViewModel().GetByFieldReportId(ViewModelBag.FieldReportId);
            if (ReportPath != null)
            {
                FieldReportPaths.AddRange(ReportPath);
            }
            List<FieldPath> FieldPath = new FieldReportPathViewModel().GetByFieldId(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear);
            if (FieldPath != null)
            {
                foreach (var path in FieldPath)
                {
                    FieldReportPathViewModel fieldReport = new FieldReportPathViewModel();
                    fieldReport.FptId = path.fpt_id;
                    fieldReport.Name = path.fpt_name;
                    fieldReport.Data = path.fpt_data;
                    fieldReport.FromViewModel();
                    Paths.Add(fieldReport);
                }
            }

        }

        /// <summary>
        /// Copies the caller's earlier choices into the output object and the list checkmarks. In
        /// report-path mode one id set is matched against report-path Ids and field-path FptIds.
        /// For example, selectedPathsIds {5} checks a report path with Id 5 and also a field path
        /// with FptId 5. In the other mode, selectedFieldPathIds are used as row positions, which
        /// matches what OK returns in that mode.
        /// </summary>
        private void UpdateLayersParcelableOutput()
        {
            if (inputObject.ShowReportPaths)
            {
                selectPathIds = new List<int>(inputObject.selectedPathsIds);
                for (int i = 0; i < FieldReportPaths.Count; i++)
                {
                    if (selectPathIds.Contains(FieldReportPaths[i].Id))
                    {
                        lvReportPaths.SetItemChecked(i, true);
                        selectReportPathId.Add(FieldReportPaths[i].Id);
                    }
                }
                for (int i = 0; i < Paths.Count; i++)
                {
                    if (Paths[i].FptId.HasValue && selectPathIds.Contains(Paths[i].FptId.Value))
                    {
                        lvFieldPaths.SetItemChecked(i, true);
                        selectFieldPathId.Add(Paths[i].FptId.Value);
                    }
                }
            }
            else
            {
                if (inputObject.selectedFieldPathIds != null)
                {
                    for (int i = 0; i < inputObject.selectedFieldPathIds.Count(); i++)
                    {
                        lvFieldPaths.SetItemChecked(inputObject.selectedFieldPathIds[i], true);
                    }
                }
            }
            LayersParcelableOutput.selectedMapOverlayIndex = inputObject.selectedMapIndex;
            LayersParcelableOutput.ShowZoneLabel = inputObject.ShowZoneLabel;
            LayersParcelableOutput.selectedFieldPathsIds = inputObject.selectedFieldPathIds;
            LayersParcelableOutput.selectedImageryId = null;
            if (inputObject.selectedImageryId != null)
            {
                LayersParcelableOutput.selectedImageryId = inputObject.selectedImageryId;
            }
            LayersParcelableOutput.selectedCoverageId = null;
            if (inputObject.selectedCoverageId != null)
            {
                LayersParcelableOutput.selectedCoverageId = inputObject.selectedCoverageId;
            }
            // Init calls this before the imagery and coverage lists are loaded, so both lists are
            // empty at that point and these indexes become -1.
            lastSelectedImageryId = ImageryOrders.FindIndex(obj => obj.OrderId == LayersParcelableOutput.selectedImageryId);
            lastSelectedCoverageId = TaskCoverages.FindIndex(obj => obj.TaskId == LayersParcelableOutput.selectedCoverageId);

        }

        /// <summary>
        /// Any exception from reading the parcel or from Init is logged and swallowed, and the
        /// activity stays open in whatever state it reached.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                inputObject = (LayersParcelableInput)Intent.GetParcelableExtra("InputObject");
                LayersParcelableOutput = new LayersParcelableOutput();
                Init();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("SeldetroMobile", "FieldLayerActivity Init failed: " + ex);
            }
        }

        private void BoundaryPressed(object sender, EventArgs e)
        {
            SetUpListViewAdaptor(LayersTab.Boundary);
            SetButtonBackGroundSelected(0);
        }

        private void PathPressed(object sender, EventArgs e)
        {
            SetUpListViewAdaptor(LayersTab.Path);
            SetButtonBackGroundSelected(1);
        }

        private void ImageryPressed(object sender, EventArgs e)
        {
            SetUpListViewAdaptor(LayersTab.Imagery);
            SetButtonBackGroundSelected(3);
        }

        private void CoveragePressed(object sender, EventArgs e)
        {
            SetUpListViewAdaptor(LayersTab.Coverage);
            SetButtonBackGroundSelected(2);
        }

        /// <summary>
        /// Resets all four buttons to white and then highlights the one for the index (0 Boundary,
        /// 1 Path, 2 Coverage, 3 Imagery). Any other index leaves all four white.
        /// </summary>
        void SetButtonBackGroundSelected(int index)
        {
            btnBoundary.SetBackgroundResource(Android.Resource.Color.White);
            btnPath.SetBackgroundResource(Android.Resource.Color.White);
            btnImagery.SetBackgroundResource(Android.Resource.Color.White);
            btnCoverage.SetBackgroundResource(Android.Resource.Color.White);
            switch (index)
            {
                case 0:
                    btnBoundary.SetBackgroundResource(Resource.Drawable.button_white_zone);
                    break;
                case 1:
                    btnPath.SetBackgroundResource(Resource.Drawable.button_white_zone);
                    break;
                case 2:
                    btnCoverage.SetBackgroundResource(Resource.Drawable.button_white_zone);
                    break;
                case 3:
                    btnImagery.SetBackgroundResource(Resource.Drawable.button_white_zone);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// GetItem works by position, so ok_menu must define at least two items.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {

            this.MenuInflater.Inflate(Resource.Menu.ok_menu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Okay));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Settings));
            menu.GetItem(0).SetVisible(false);
            return base.OnCreateOptionsMenu(menu);
        }
        /// <summary>
        /// Back goes through CloseActivity, so the selections are discarded and the caller gets
        /// Result.Canceled.
        /// </summary>
        public override void OnBackPressed()
        {
            CloseActivity();
        }
        /// <summary>
        /// Unsubscribing from the progress object means a sync that finishes after closing does not
        /// reload or redraw this activity's lists.
        /// </summary>
        private void CloseActivity()
        {
            CleanMemory();
            this.SetResult(Result.Canceled);
            if (ImageryCoverageSyncProgress != null)
            {
                ImageryCoverageSyncProgress.ProgressChanged -= HandleSyncComplete;
            }
            this.Finish();
        }
        /// <summary>
        /// Disposes the lazily created adapters and detaches the adapters from both lists. The two
        /// list views are dereferenced without a null check, so this depends on Init having
        /// assigned them.
        /// </summary>
        void CleanMemory()
        {
            if (imageryAdaptor != null)
            {
                imageryAdaptor.Dispose();
            }
            imageryAdaptor = null;
            if (coverageAdaptor != null)
            {
                coverageAdaptor.Dispose();
            }
            coverageAdaptor = null;
            lvCropImageries.Adapter = null;
            lvTaskCoverages.Adapter = null;
        }

        /// <summary>
        /// Toggles one report-path row in the selection. The row counts as a field path with id
        /// FptId when its Id is 0 and it has an FptId; otherwise it counts as a report path with
        /// its Id. For example, a row with Id 0 and FptId 7 adds or removes 7 in both selectPathIds
        /// and selectFieldPathId. A row with Id 12 does the same with 12 in selectReportPathId.
        /// </summary>
        void lvReportPaths_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (FieldReportPaths.Count > 0)
            {
                int selectId = FieldReportPaths[e.Position].Id;
                if (FieldReportPaths[e.Position].Id == 0)
                {
                    if (FieldReportPaths[e.Position].FptId.HasValue)
                    {
                        selectId = FieldReportPaths[e.Position].FptId.Value;
                    }
                }
                if (!selectPathIds.Contains(selectId))
                {
                    if (FieldReportPaths[e.Position].Id == 0 && FieldReportPaths[e.Position].FptId.HasValue)
                    {
                        selectPathIds.Add(FieldReportPaths[e.Position].FptId.Value);
                        selectFieldPathId.Add(FieldReportPaths[e.Position].FptId.Value);
                    }
                    else
                    {
                        selectPathIds.Add(FieldReportPaths[e.Position].Id);
                        selectReportPathId.Add(FieldReportPaths[e.Position].Id);
                    }
                }
                else
                {
                    if (FieldReportPaths[e.Position].Id == 0 && FieldReportPaths[e.Position].FptId.HasValue)
                    {
                        selectPathIds.Remove(FieldReportPaths[e.Position].FptId.Value);
                        selectFieldPathId.Remove(FieldReportPaths[e.Position].FptId.Value);
                    }
                    else
                    {
                        selectPathIds.Remove(FieldReportPaths[e.Position].Id);
                        selectReportPathId.Remove(FieldReportPaths[e.Position].Id);
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle for field-path rows, whose FptId comes from
        /// FillFieldPathAndFieldReportPaths. In the removal branch, an id that is in selectPathIds
        /// but missing from selectFieldPathId is added back to both lists, so that row ends up
        /// selected rather than cleared.
        /// </summary>
        void lvPaths_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (Paths.Count > 0)
            {
                int selectId = Paths[e.Position].Id;
                if (Paths[e.Position].Id == 0)
                {
                    if (Paths[e.Position].FptId.HasValue)
                    {
                        selectId = Paths[e.Position].FptId.Value;
                    }
                }
                if (!selectPathIds.Contains(selectId))
                {
                    if (Paths[e.Position].Id == 0 && Paths[e.Position].FptId.HasValue)
                    {
                        selectPathIds.Add(Paths[e.Position].FptId.Value);
                        selectFieldPathId.Add(Paths[e.Position].FptId.Value);
                    }
                    else
                    {
                        selectPathIds.Add(Paths[e.Position].Id);
                        selectReportPathId.Add(Paths[e.Position].Id);
                    }
                }
                else
                {
                    if (Paths[e.Position].Id == 0 && Paths[e.Position].FptId.HasValue)
                    {
                        selectPathIds.Remove(Paths[e.Position].FptId.Value);
                        if (selectFieldPathId.Contains(Paths[e.Position].FptId.Value))
                        {
                            selectFieldPathId.Remove(Paths[e.Position].FptId.Value);
                        }
                        else
                        {
                            selectPathIds.Add(Paths[e.Position].FptId.Value);
                            selectFieldPathId.Add(Paths[e.Position].FptId.Value);
                        }
                    }
                    else
                    {
                        selectPathIds.Remove(Paths[e.Position].Id);
                        selectReportPathId.Remove(Paths[e.Position].Id);
                    }
                }
            }
        }

        /// <summary>
        /// Home cancels, like Back. OK returns the selection in one of two ways. In report-path
        /// mode it returns the three id arrays. Otherwise it returns checked row positions as
        /// selectedFieldPathsIds, for example rows 0 and 2 checked out of three give [0, 2]. The
        /// IsFinishing checks stop a second finish if the menu is chosen twice.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    if (!this.IsFinishing)
                    {
                        CloseActivity();
                    }
                    return true;
                case Resource.Id.ok:
                    if (!this.IsFinishing)
                    {
                        if (inputObject.ShowReportPaths)
                        {
                            LayersParcelableOutput.selectedReportPathsIds = selectReportPathId.ToArray();
                            LayersParcelableOutput.selectedFieldPathsIds = selectFieldPathId.ToArray();
                            LayersParcelableOutput.selectedPathsIds = selectPathIds.ToArray();
                        }
                        else
                        {
                            List<int> SelectedItems = new List<int>();
                            SparseBooleanArray checkedItems = lvFieldPaths.CheckedItemPositions;
                            for (int i = 0; i < lvFieldPaths.Count; i++)
                            {
                                if (checkedItems.Get(i))
                                {
                                    SelectedItems.Add(i);
                                }
                            }

                            LayersParcelableOutput.selectedFieldPathsIds = SelectedItems.ToArray();
                        }

                        Intent iLayer = new Intent();
                        iLayer.PutExtra("LayersParcelableOutput", LayersParcelableOutput);
                        this.SetResult(Result.Ok, iLayer);
                        CleanMemory();
                        this.Finish();
                    }
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// True only when the login maps to a company user whose company has the mobile-user
        /// module.
        /// </summary>
        private bool CheckCompanyUserMobileAccess()
        {
            bool isCompanyUser = false;
            bool companyAccess = false;
            var brirebexview = GetCompanyUser();
            if (brirebexview != null)
            {
                isCompanyUser = true;
                companyAccess = ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-USER", brirebexview.agc_cmp_id);
            }
            return isCompanyUser && companyAccess;
        }

        /// <summary>
        /// Looks up the account by login name and then the user view by account id. A miss at
        /// either step returns null.
        /// </summary>
        private BrireBexView GetCompanyUser()
        {
            SysBrireBexDBMap brireBexAcDB = SysBrireBexDBMap.GetByLogin(ViewModelBag.AccountAccessName);
            if (brireBexAcDB != null)
            {
                BrireBexView brirebexview = BrireBexView.GetByLoginId(brireBexAcDB.AccountId);
                if (brirebexview != null)
                {
                    return brirebexview;
                }
            }
            return null;
        }

    }
}
