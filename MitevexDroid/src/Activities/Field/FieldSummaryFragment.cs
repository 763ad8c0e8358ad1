/*
 * Drives the summary tab of a field session task (seeding, fertilizer, product application,
 * pesticide, water or other tasks), working on the shared ViewModelBag.CurrentSessionTask rather
 * than on a local copy. The first OnCreateView inflates the layout, works out access rights and
 * creates the SummaryController. The first OnResume then loads data on a worker thread, fills in
 * default dates and area, and binds them to the controller. A cloned snapshot of the session is
 * taken after loading and after each save, and comparing against it on back navigation decides
 * whether to warn about unsaved changes. Saving copies the widget text and weather into the
 * session, sets the task type from the status, validates, links product-application pesticides and
 * updates the record, then either finishes the activity or refreshes the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Mitevex.Droid.Util;
using ActivityHelper = Mitevex.Droid.Util.ActivityHelper;
using AlertDialog = Android.App.AlertDialog;
using Application = Android.App.Application;
using AuthorizationManager = Mitevex.Core.AuthorizationManager;
using Dialog = Android.App.Dialog;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Mitevex.Droid.Activities.Field
{
    public partial class FieldSummaryFragment : Fragment
    {
        /// <summary>
        /// The inflated layout is kept for the fragment's lifetime. Later OnCreateView calls return
        /// it instead of inflating again, so the controller and its widgets stay alive when the
        /// fragment view is recreated.
        /// </summary>
        private View view;
        /// <summary>
        /// Labels shown in the overflow dialog. add_Click looks up the tapped entry by its
        /// position, so this list is rebuilt each time the dialog is opened and must not change
        /// while the dialog is showing.
        /// </summary>
        private List<string> alertDialogList = new List<string>();


        /// <summary>
        /// When true, VerifyAccessType forces both access levels to ReadOnly and LoadMenuItems
        /// disables the menu. Only UnlockAndReloadView clears it.
        /// </summary>
        private bool isViewLocked;
        /// <summary>
        /// Set by ReloadView and consumed by the next OnCreateView that finds the view already
        /// inflated. That call unlocks and reloads the view.
        /// </summary>
        private bool shouldViewReload;
        /// <summary>
        /// Loaded by GetData. GetAreaValue reads its area only when there is no current session
        /// task.
        /// </summary>
        private FieldDetailViewModel fieldDetails;
        /// <summary>
        /// Snapshot of the session plus its farm files. OnBackPressed and CheckForDataChangeAndSave
        /// compare against it to detect edits, and ReloadTempObject replaces it after a save that
        /// keeps the screen open.
        /// </summary>
        private SessionViewModel tempSessionViewModel;
        /// <summary>
        /// The answer is kept for the fragment's lifetime, so the update-area question is asked at
        /// most once and later area changes reuse that answer.
        /// </summary>
        private int hasUserConfirmedUpdate = -1; // -1 Unknown, 0 DidNotConfirm, 1 Confirmed
        /// <summary>
        /// Read from the arguments. When true, a validated Save clones the session into actual
        /// records and always exits, and CheckForDataChangeAndSave leaves session data in place
        /// after saving.
        /// </summary>
        private bool shouldAllowActualToAddFields;
        /// <summary>
        /// Callback run once, after the first data load and Bind have finished on the UI thread.
        /// </summary>
        private Action OnDataFetchCompleted;

        /// <summary>
        /// Created in FindViews on the first OnCreateView, so it is null before then. This is why
        /// OnResume and ReloadTempObject check it before use.
        /// </summary>
        public SummaryController summaryController;

        /// <summary>
        /// Recreated on each VerifyAccessType call that is not locked.
        /// </summary>
        private AuthorizationManager authorizationManager;
        /// <summary>
        /// Access to the resource of the current operation, for example Seeding for "Seed". It
        /// gates delete and save and is passed to the controller.
        /// </summary>
        private AccessType accessType;
        /// <summary>
        /// Access to work orders, checked separately. The menu stays enabled while either this or
        /// accessType is ReadWrite.
        /// </summary>
        private AccessType accessTypeForWorkOrder;


        /// <summary>
        /// Read from the arguments before FindViews runs on first inflation, so the argument value
        /// reaches the controller as canChangeOperation.
        /// </summary>
        private bool changeOperation;
        /// <summary>
        /// Stored by OnCreateOptionsMenu. Items are used by position: 0 is delete, 1 is save and 2
        /// is overflow, matching the icons set there.
        /// </summary>
        private IMenu menu;

        /// <summary>Request code of a camera photo taken for the session (TakePhotoAsync).</summary>
        public const int RequestCode = PhotoProcessUtil.TAKE_PHOTO_FROM_CAMERA_CODE;
        /// <summary>Request code of the photos picked from the device (SelectPhoto).</summary>
        public const int AddPictureIntent = PhotoProcessUtil.SELECT_PHOTO_FROM_GALLERY_CODE;
        /// <summary>Request code of the session's photo gallery screen (SummaryController.DisplayImages).</summary>
        public const int GalleryRequestCode = 2002;

        /// <summary>
        /// The framework uses this constructor when it recreates the fragment, so in that case the
        /// lock flag stays false and no completion callback is set.
        /// </summary>
        public FieldSummaryFragment() { }
        /// <summary>
        /// Operation name such as "Seed", "Fertilizer", "ProductApp", "Pesticide" or "Water". It
        /// selects the title, access resource, default dates and validation rules.
        /// </summary>
        private string currentState;
        /// <summary>
        /// Area cached for the controller. GetAreaValue refreshes it before each BindData or
        /// Refresh call.
        /// </summary>
        private decimal area;
        /// <summary>
        /// When true, deleting a new session first detaches the legacy product application's
        /// pesticides through ResetLegacyPesticides.
        /// </summary>
        private bool isFromLegacy;
        /// <summary>
        /// Set by every Validate call. A non-empty value makes SaveToDb show it and stop before
        /// anything is written.
        /// </summary>
        string materialValidationMessage;
        /// <summary>
        /// Lets the host activity start the tab locked (read-only) and be told when the first data
        /// load has completed.
        /// </summary>
        public FieldSummaryFragment(bool isViewLocked, Action onDataFetchCompleted)
        {
            this.isViewLocked = isViewLocked;
            this.OnDataFetchCompleted = onDataFetchCompleted;
        }

        /// <summary>
        /// Can run more than once for the same instance. Arguments are reapplied each time, but the
        /// view and controller are built only on the first call.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Without this, OnCreateOptionsMenu is not called and the delete, save and overflow
            // items never appear.
            HasOptionsMenu = true;
            if (Arguments != null)
            {
                // This value is only used for the title here. On first inflation FindViews
                // replaces it with the activity's currentState.
                currentState = Arguments.GetString("CurrentState");
                shouldAllowActualToAddFields = Arguments.GetBoolean("AllowActualToAddFields", false);
                changeOperation = Arguments.GetBoolean("ChangeOperation", false);

                var title = GetTitle(currentState);
                if (!string.IsNullOrEmpty(title))
                    Activity.Title = title;

                isFromLegacy = Arguments.GetBoolean("isFromLegacy");
            }

            // The first call inflates the layout and creates the controller. VerifyAccessType
            // inside FindViews looks up views, so it has to run after inflation.
            if (view == null)
            {
                view = inflater.Inflate(Resource.Layout.FieldSummaryTab, container, false);
                FindViews();
            }
            // If called non-initially
            else if (shouldViewReload)
            {
                // A pending ReloadView request is applied here, recomputing access now that the
                // view is visible again.
                UnlockAndReloadView();
                shouldViewReload = false;
            }

            // A session area of zero turns off area updates in the controller. The controller
            // always exists at this point because the view was inflated above or on an earlier
            // call.
            if (ViewModelBag.CurrentSessionTask.DisplayArea == 0 && summaryController != null)
                summaryController.ShouldUpdateArea = false;

            return view;
        }

        /// <summary>
        /// Limits the background load in OnResume to the first resume. Later resumes only refresh
        /// area and dates.
        /// </summary>
        bool IsFirstTime = true;
        /// <summary>
        /// GetData runs on the thread pool because it reads the database. The await resumes on the
        /// UI thread, which Bind and the callback need because they touch widgets.
        /// </summary>
        private async Task FetchDataAndUpdateUI()
        {
            // This method will get Data in background and update UI
            await Task.Run(() => GetData());
            Bind();
            OnDataFetchCompleted?.Invoke();
        }

        private void FindViews()
        {
            // The cast requires the hosting activity to be a FieldTaskActivity; any other host
            // makes it throw.
            currentState = ((FieldTaskActivity)Activity).currentState;

            // Must run before the controller is built, because the controller receives the
            // computed accessType.
            VerifyAccessType();
            
            // Initialize summary controller
            summaryController = new SummaryController(
                activity: Activity,
                view: view.FindViewById(Resource.Id.SummaryControls),
                accessType: accessType,
                canChangeOperation: changeOperation
            );
        }
        /// <summary>
        /// Runs off the UI thread and writes into the shared ViewModelBag: it may replace the
        /// current product application, and it fills in missing dates and area on the current
        /// session task.
        /// </summary>
        private void GetData()
        {
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

            //until we have two different contexts and not just one for both recording and sessions
            //we will need to split out the context here on app load.
            if (currentState == "ProductApp" && ViewModelBag.ProductApplicationContext == ProductAppContexts.Recording)
            {
                // In the recording context, a product application is built from the field report's
                // recommendation. It is flagged new and as a recommendation, then switched to the
                // Edit context for this field and crop year.
                var fieldReport = new FieldReportViewModel();
                fieldReport.Get(ViewModelBag.FieldReportId);
                var pad = fieldReport.MakeProductRecActual();
                pad.GetStageString();
                pad.IsNew = true;
                pad.IsRec = true;
                pad.SprayVolume = fieldReport.SprayVolume;
                pad.SprayVolumeUnits = fieldReport.SprayVolumeUnits;
                pad.DisplayApplicationType = fieldReport.DisplayApplicationType;
                pad.FldId = ViewModelBag.FieldDetailId;
                pad.Context = ProductAppContexts.Edit;
                pad.CropYear = ViewModelBag.CropYear;
                pad.Humid = fieldReport.Humid;

                // The same object is stored both as the bag's current product application and on
                // the session, so later edits through either reference reach the other.
                ViewModelBag.CurrentProductApp = pad;
                ViewModelBag.CurrentSessionTask.ProductApp = pad;
                ViewModelBag.AddingPesticidesToRec = false;
            }

            // Date and Area
            if (ViewModelBag.CurrentSessionTask.StartDateTimeLocal == DateTime.MinValue && ViewModelBag.CurrentSessionTask.EndDateTimeLocal == DateTime.MinValue)
            {
                // Runs only when both start and end are still DateTime.MinValue, so dates already
                // held by the session are never overwritten. Each case falls back to DateTime.Now
                // when it has no stored date.
                switch (currentState)
                {
                    case "Seed":
                        // An id of 0 means there is no seed application to copy from. In that case
                        // both dates become now and the area is left as it is.
                        if (ViewModelBag.SeedApplicationId != 0)
                        {
                            var seedDetailViewModel = new SeedDetailViewModel();
                            seedDetailViewModel.Get(ViewModelBag.SeedApplicationId);

                            if (seedDetailViewModel.Date.HasValue)
                            {
                                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = seedDetailViewModel.Date.Value;
                                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = seedDetailViewModel.Date.Value;
                            }
                            else
                            {
                                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                            }

                            // The area is copied only when the source has one. Otherwise the
                            // session keeps its current DisplayArea.
                            if (seedDetailViewModel.DisplayArea != null)
                                ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)seedDetailViewModel.DisplayArea;
                        }
                        else
                        {
                            ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                            ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                        }
                        break;
                    case "Fertilizer":
                        // Same pattern as seeding, using the soil placement actual's single Date
                        // for both start and end.
                        if (ViewModelBag.SoilPlacementActualId != 0)
                        {
                            var actual = new SoilPlacementActualLightViewModel();
                            actual.GetById(ViewModelBag.SoilPlacementActualId);
                            if (actual.Date.HasValue)
                            {
                                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = (DateTime)actual.Date;
                                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = (DateTime)actual.Date;
                            }
                            else
                            {
                                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                            }
                            if (actual.DisplayArea != null)
                                ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)actual.DisplayArea;
                        }
                        else
                        {
                            ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                            ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                        }
                        break;
                    case "ProductApp":
                        // Unlike the other cases, start and end fall back to now independently.
                        // For example, a stored start with no end gives the stored start and an
                        // end of now.
                        if (ViewModelBag.ProductApplicationDetailsId != 0)
                        {
                            var productApp = new ProductApplicationDetailViewModel();
                            productApp.Get(ViewModelBag.ProductApplicationDetailsId);

                            if (productApp.DatetimeStart.HasValue)
                                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = (DateTime)productApp.DatetimeStart;
                            else
                                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;

                            if (productApp.DatetimeEnd.HasValue)
                                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = (DateTime)productApp.DatetimeEnd;
                            else
                                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;

                            if (productApp.DisplayArea != null)
                                ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)productApp.DisplayArea;
                        }
                        else if (ViewModelBag.ProductApplicationContext == ProductAppContexts.Recording)
                        {
                            // A recording without saved details takes its area from the product
                            // application built above, or from the one already in the bag.
                            ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                            ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;

                            if (ViewModelBag.CurrentProductApp.DisplayArea != null)
                                ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)ViewModelBag.CurrentProductApp.DisplayArea;
                        }
                        else
                        {
                            ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                            ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                        }
                        break;
                    default:
                        ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                        ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                        break;
                }
            }
            // Area is resolved after the defaults above, so an area copied from a seed, fertilizer
            // or product record is the one bound.
            GetAreaValue();

            // The snapshot is taken only on the first load. After that, UpdateTempSessionDetails
            // replaces it following a save.
            if (tempSessionViewModel == null)
            {
                tempSessionViewModel = ViewModelBag.CurrentSessionTask.Clone();
                tempSessionViewModel.GetFarmFiles(ViewModelBag.CurrentSessionTask.ID);
            }
        }


        private void Bind()
        {
            // Pushes dates and area into the controller's widgets. This must run on the UI thread
            // after GetData.
            summaryController.BindData(
                                            ViewModelBag.CurrentSessionTask.StartDateTimeLocal,
                                            ViewModelBag.CurrentSessionTask.EndDateTimeLocal,
                                            area
                                        );

            // Weather lookup is started only after dates are bound, since the controller may
            // depend on them.
            summaryController.DetermineAndGetWeatherData();

            // A recording-context product application adds material counts to the activity's tabs,
            // so those counts are refreshed once the data is bound.
            if (currentState == "ProductApp" && ViewModelBag.ProductApplicationContext == ProductAppContexts.Recording)
                ((FieldTaskActivity)Activity).SetCount();
        }

        public void Rebind()
        {
            // Rebinds only the image area of the summary controls, for example after the gallery
            // or camera returns.
            summaryController.BindImages(view.FindViewById(Resource.Id.SummaryControls));
        }


        /// <summary>
        /// Icons are set first. Visibility is applied next, then access is recomputed, then items
        /// are enabled or disabled to match that access.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            inflater.Inflate(Resource.Menu.menu_delete_save_overflow, menu);
            this.menu = menu;

            // The icon order assumes the menu resource lists delete, save and overflow in that
            // order.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.Delete));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.Save));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.Overflow));
            UpdateMenuItems();
            VerifyAccessType();

            LoadMenuItems();
        }

        /// <summary>
        /// Only visibility is set here; enabled state is handled by LoadMenuItems. Delete shows
        /// only when a session id exists and IsMoreDataPresent is true for it.
        /// </summary>
        public void UpdateMenuItems()
        {
            if (menu != null)
            {
                menu.GetItem(0).SetVisible(true);
                menu.GetItem(2).SetVisible(false);

                if (ViewModelBag.SessionId != null)
                {
                    if (SessionViewModel.IsMoreDataPresent((long)ViewModelBag.SessionId))
                    {
                        menu.GetItem(0).SetVisible(true);
                    }
                    else
                        menu.GetItem(0).SetVisible(false);
                }
                else
                    menu.GetItem(0).SetVisible(false);

                //show three dots menu item.
                if (ViewModelBag.CurrentSessionTask != null && menu.GetItem(2) != null)
                {
                    // The ellipsis check runs after the isNew check, so a session for which
                    // ShowEllipson returns true shows the overflow item even when it is new, and
                    // delete is hidden in that case.
                    if (ViewModelBag.CurrentSessionTask.isNew)
                        menu.GetItem(2).SetVisible(false);

                    if (ViewModelBag.CurrentSessionTask.ShowEllipson())
                    {
                        menu.GetItem(0).SetVisible(false);
                        menu.GetItem(2).SetVisible(true);
                    }
                }

                //hide the delete functionality
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    // Checked last, so HidDelete hides delete regardless of the rules above.
                    var hideDelete = ViewModelBag.CurrentSessionTask.HidDelete();
                    if (hideDelete)
                    {
                        menu.GetItem(0).SetVisible(false);
                    }
                }
            }
        }

        /// <summary>
        /// Items are disabled and dimmed (alpha 100) when the view is locked, or when neither
        /// access level is ReadWrite. Otherwise every item is enabled at full alpha (255).
        /// </summary>
        private void LoadMenuItems()
        {
            if (menu != null)
            {
                if (isViewLocked)
                {
                    for (int i = 0; i < menu.Size(); i++)
                    {
                        menu.GetItem(i).SetEnabled(false);
                        menu.GetItem(i).Icon.Alpha = 100;
                    }

                    // Even a locked or read-only tab keeps save usable for work-order sessions.
                    EnableSaveForWorkOrders();
                    return;
                }

                // Both access levels must lack ReadWrite to disable the menu; write access to
                // either the resource or work orders keeps it enabled.
                if (accessType != AccessType.ReadWrite && accessTypeForWorkOrder != AccessType.ReadWrite)
                {
                    for (int i = 0; i < menu.Size(); i++)
                    {
                        menu.GetItem(i).SetEnabled(false);
                        menu.GetItem(i).Icon.Alpha = 100;
                    }

                    EnableSaveForWorkOrders();
                    return;
                }

                for (int i = 0; i < menu.Size(); i++)
                {
                    menu.GetItem(i).SetEnabled(true);
                    menu.GetItem(i).Icon.Alpha = 255;
                }

            }
        }
        /// <summary>
        /// Re-enables only the save item, and only when the session belongs to a work order group
        /// (WorkOrderGroupId is set).
        /// </summary>
        private void EnableSaveForWorkOrders()
        {
            if (menu != null && ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                {
                    menu.FindItem(Resource.Id.save).SetEnabled(true);
                    menu.FindItem(Resource.Id.save).Icon.Alpha = 255;
                }
            }
        }

        /// <summary>
        /// Clears the lock and any pending reload, recomputes access, pushes it to the controller
        /// and re-applies the menu state. The controller must already exist.
        /// </summary>
        public void UnlockAndReloadView()
        {
            shouldViewReload = false;
            isViewLocked = false;
            VerifyAccessType();
            summaryController.UpdateAccessType(accessType);
            LoadMenuItems();
        }

        /// <summary>
        /// Only sets the flag; the work happens on the next OnCreateView that reuses the inflated
        /// view.
        /// </summary>
        public void ReloadView()
        {
            shouldViewReload = true;
        }

        /// <summary>
        /// Called after a save that keeps the screen open. Clearing isNew stops back navigation
        /// from deleting the saved session, and the new snapshot makes Compare report no changes
        /// until the next edit.
        /// </summary>
        public void ReloadTempObject()
        {
            ViewModelBag.CurrentSessionTask.isNew = false;
            UpdateTempSessionDetails();
            if (summaryController != null && ViewModelBag.CurrentSessionTask != null)
            {
                GetAreaValue();
                summaryController.Refresh(area,
                                          ViewModelBag.CurrentSessionTask.StartDateTimeLocal,
                                          ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
            }
        }

        /// <summary>
        /// Every handled id returns true; anything else goes to the base class.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.delete:
                    // Deleting requires ReadWrite on the operation resource. Otherwise the tapped
                    // item is disabled instead.
                    if (accessType == AccessType.ReadWrite)
                    {
                        AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                        builder.SetMessage(Resource.String.are_you_sure_to_delete_text);
                        builder.SetPositiveButton(GetString(Resource.String.yes_text), (a, b) =>
                        {
                            // The session is deleted from storage first, then the shared bag is
                            // cleared, then the activity closes without a result.
                            ViewModelBag.CurrentSessionTask.DeleteSession();
                            ViewModelBag.ResetSessionData();
                            Activity.Finish();
                        });
                        builder.SetNegativeButton(GetString(Resource.String.no_text), (a, b) =>
                        {

                        });
                        var dlg = builder.Show();
                        ActivityHelper.SetFont(dlg);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.save:
                    // Save proceeds when the operation access is ReadWrite, or when work-order
                    // access is ReadWrite or ReadOnly. Only with neither is the item disabled.
                    if (accessType == AccessType.ReadWrite || accessTypeForWorkOrder == AccessType.ReadWrite || accessTypeForWorkOrder == AccessType.ReadOnly)
                    {
                        Save(true);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.overflow:
                    // A view-only session disables the overflow item on tap instead of showing the
                    // dialog.
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else
                    {
                        // Cleared and rebuilt so positions in the dialog line up with indices in
                        // add_Click.
                        alertDialogList.Clear();
                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            // Handle adding the 'Add' Work Order menu as needed
                            if (!ViewModelBag.CurrentSessionTask.IsBrimeto)
                                alertDialogList.Add(ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.add), GetString(Resource.String.add_multi_session)));
                        }

                        // A session with status 1 also gets the cancel-work-order entry.
                        if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.StsId == 1)
                        {
                            alertDialogList.Add(GetString(Resource.String.cancel_work_order));
                        }

                        AlertDialog.Builder okBuilder = new AlertDialog.Builder(Activity);
                        ActivityHelper.SetBuilderItems(okBuilder, alertDialogList.ToArray(), add_Click);
                        Dialog dd = okBuilder.Create();
                        // Anchors the dialog at the top right and then offsets it 300 by 100 from
                        // that corner.
                        dd.Window.SetGravity(GravityFlags.Top | GravityFlags.Right);
                        dd.Window.Attributes.X = 300;
                        dd.Window.Attributes.Y = 100;
                        dd.Show();
                    }

                    return true;
                // The action bar's Up button behaves exactly like the back path, including the
                // unsaved-changes prompts.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// This is async void, so the first load finishes after OnResume has returned. The refresh
        /// below therefore runs before that first Bind; Bind then sets the same values again.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();
            if (IsFirstTime)
            {
                IsFirstTime = false;
                await FetchDataAndUpdateUI(); // Fetch data and update UI
            }
            // Every resume re-reads the area and dates from the session, picking up changes made
            // on other tabs.
            if (summaryController != null && ViewModelBag.CurrentSessionTask != null)
            {
                GetAreaValue();
                summaryController.Refresh(area,
                                          ViewModelBag.CurrentSessionTask.StartDateTimeLocal,
                                          ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
            }
        }

        /// <summary>
        /// If there is no session and the field has no area, the previous value of area is kept.
        /// </summary>
        private void GetAreaValue()
        {
            if (ViewModelBag.CurrentSessionTask != null)
                area = ViewModelBag.CurrentSessionTask.DisplayArea;
            else if (fieldDetails.DisplayArea != null)
                area = (decimal)fieldDetails.DisplayArea;
        }

        /// <summary>
        /// The widget values are copied into the session first, so both the change comparison and
        /// any save below see the current edits.
        /// </summary>
        public void OnBackPressed()
        {
            //Avoids data loss when user tries to come back to field summary from Notes / 
            //Weather Screen in Legacy ProdApp - Saving the data when back button is pressed.
            UpdateViewModel();

            // A new session that already has extra data offers three choices: cancel (stay), save,
            // or yes (discard the session through DeleteOnCancelIfNew).
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.isNew
                && SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID))
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                builder.SetMessage(GetString(Resource.String.exit_without_saving_data_text));
                builder.SetPositiveButton(GetString(Resource.String.cancel_text), (a, b) =>
                {
                    //do nothing
                });
                builder.SetNegativeButton(GetString(Resource.String.save_text), (a, b) =>
                {
                    Save(true);
                });
                builder.SetNeutralButton(GetString(Resource.String.yes_text), (a, b) =>
                {
                    DeleteOnCancelIfNew();
                });
                var dlg = builder.Show();
                ActivityHelper.SetFont(dlg);
            }
            else if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.CurrentSessionTask.StsId == 1)
            {
                // A new status-1 session with no extra data is discarded without asking.
                DeleteOnCancelIfNew();
            }
            else if (tempSessionViewModel != null && ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Compare(tempSessionViewModel))
            {
                // This branch handles sessions for which Compare against the snapshot returns
                // true, meaning there are unsaved edits.
                AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                builder.SetMessage(GetString(Resource.String.exit_without_saving_data_text));
                builder.SetPositiveButton(GetString(Resource.String.cancel_text), (a, b) =>
                {
                    //do nothing
                });
                builder.SetNegativeButton(GetString(Resource.String.save_text), (a, b) =>
                {
                    // Passing forceClose makes the save close the activity even for task types
                    // that would otherwise stay open.
                    Save(true, true);
                });
                builder.SetNeutralButton(GetString(Resource.String.yes_text), (a, b) =>
                {
                    // Discarding restores an existing session from the snapshot. A new one is left
                    // as it is, and the shared data is reset either way.
                    if (!ViewModelBag.CurrentSessionTask.isNew)
                        ViewModelBag.CurrentSessionTask.Revert(tempSessionViewModel);
                    ViewModelBag.ResetSessionData();

                    Activity.Finish();
                });
                var dlg = builder.Show();
                ActivityHelper.SetFont(dlg);
            }
            else
            {
                // With nothing to save, the activity returns Ok with the current tab index so the
                // caller can restore that tab.
                ViewModelBag.ResetSessionData();
                var intent = new Intent();
                intent.PutExtra("TabIndex", (int)((FieldTaskActivity)Activity).tabIndex);
                Activity.SetResult(Result.Ok, intent);
                Activity.Finish();
            }
        }

        private void DeleteOnCancelIfNew()
        {
            // A new session in a work order group is cancelled through the work-order helper on
            // the UI thread. The method then returns early, so the plain delete below is skipped.
            if (ViewModelBag.CurrentSessionTask.isNew)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                {
                    Activity.RunOnUiThread(async () =>
                    {
                        await MultiSessionWOHelper.CancelWorkorder(ViewModelBag.CurrentSessionTask, ViewModelBag.AccountId);
                        ViewModelBag.ResetSessionData();
                        Activity.Finish();
                    });
                    return;
                }
            }

            // Legacy pesticides are detached before the delete so they are kept in the product
            // application.
            if (isFromLegacy)
            {
                ResetLegacyPesticides();
            }
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        /// <summary>
        /// Undoes SetupLegacyPesticides of FieldTaskActivity: the legacy product application's
        /// pesticides linked to this session are detached from it, so deleting the session keeps them.
        /// </summary>
        private void ResetLegacyPesticides()
        {
            // Does nothing when there is no product application or pesticide list. Only entries
            // linked to the current session id are changed, and each one is written back on its
            // own.
            if (ViewModelBag.CurrentProductApp == null || ViewModelBag.CurrentProductApp.PesticideApplications == null)
                return;
            foreach (var pestApp in ViewModelBag.CurrentProductApp.PesticideApplications)
            {
                if (pestApp.SessionId == ViewModelBag.CurrentSessionTask.ID)
                {
                    pestApp.SessionId = null;
                    pestApp.MaterialId = null;
                    pestApp.Update();
                }
            }
        }

        /// <summary>
        /// Handles a tap in the overflow dialog. The status filtering below runs before the tapped
        /// entry is checked, so every branch receives the same filtered list.
        /// </summary>
        void add_Click(object sender, DialogClickEventArgs args)
        {
            // args.Which is the position of the tapped entry in the list built when the dialog was
            // opened.
            var selectedItem = alertDialogList[args.Which];
            var copyOrigWotask = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);
            var workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);
            // Narrows the group to records matching the current status. For example, status 2
            // keeps only type "I" records with status 2, and status 4 keeps type "A" records with
            // status 4. Any other status leaves the list unfiltered.
            switch (ViewModelBag.CurrentSessionTask.StsId)
            {
                case 1:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == 1 && x.TskType == "W").ToList();
                    break;
                case 2:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && x.StsId == 2).ToList();
                    break;
                case 3:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && x.StsId == 3).ToList();
                    break;
                case 4:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "A" && x.StsId == 4).ToList();
                    break;
                case 5:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "W" && x.StsId == 5).ToList();
                    break;
            }
            // The add entry can carry either of two labels depending on task type, so both are
            // checked.
            if(selectedItem == GetString(Resource.String.add) || selectedItem == GetString(Resource.String.add_multi_session))
            {
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                    // The confirmation text is chosen by task type. The yes answer is on the
                    // negative button and runs CancelCurrentWorkOrder with the filtered records.
                    builder.SetMessage(ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.are_you_sure_to_delete_wo_text), GetString(Resource.String.are_you_sure_to_cancel_session_text)));
                    builder.SetNegativeButton(GetString(Resource.String.yes_text), (a, b) =>
                    {
                        CancelCurrentWorkOrder(workOrderGroupRecords);
                    });
                    builder.SetNeutralButton(GetString(Resource.String.no_text), (a, b) =>
                    {
                        // If the user presses 'no' when asked if he wants to cancel the session Do Nothing
                    });
                    var dlg = builder.Show();
                    ActivityHelper.SetFont(dlg);
                    return;
                }
            }
            else if (selectedItem == GetString(Resource.String.cancel_work_order))
            {
                // In this dialog the positive button, labelled cancel, only closes it. The
                // negative button, labelled no, deletes the session through
                // DeleteCurrentWorkOrder.
                AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                builder.SetMessage(GetString(Resource.String.wo_cancel_confirm));
                builder.SetPositiveButton(GetString(Resource.String.cancel_text), (a, b) =>
                {
                    // If the user presses 'Cancel' do Nothing
                });
                builder.SetNegativeButton(GetString(Resource.String.no_text), (a, b) =>
                {
                    DeleteCurrentWorkOrder();
                });
                var dlg = builder.Show();
                ActivityHelper.SetFont(dlg);
            }
        }

        private void CancelCurrentWorkOrder(List<SessionViewModel> workOrderGroupRecords)
        {
            // For type "W", status 1 becomes status 5 and is stored. Any other status only shows a
            // toast. In both cases the bag is reset and the activity closes.
            if(ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                if (ViewModelBag.CurrentSessionTask.StsId == 1)
                {
                    ViewModelBag.CurrentSessionTask.StsId = 5;
                    ViewModelBag.CurrentSessionTask.Update();
                }
                else
                {
                    Android.Widget.Toast.MakeText(Activity, ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.only_required_is_delete_wo_status_invalid), GetString(Resource.String.only_required_is_delete_status_invalid)), Android.Widget.ToastLength.Long).Show();
                }

                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
            else
            {
                // Other task types are cancelled through the work-order helper, and the activity
                // closes only after that await completes.
                Activity.RunOnUiThread(async () =>
                {
                    await MultiSessionWOHelper.CancelWorkorder(ViewModelBag.CurrentSessionTask, ViewModelBag.AccountId);
                    ViewModelBag.ResetSessionData();
                    Activity.Finish();
                });
            }
        }

        private void DeleteCurrentWorkOrder()
        {
            // Deletes the session, clears the shared data and closes without setting a result.
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        /// <summary>
        /// Copies the on-screen values into the session without saving. Empty task name or notes
        /// are stored as null rather than an empty string. This requires the controller and its
        /// widgets to exist.
        /// </summary>
        public void UpdateViewModel()
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (!string.IsNullOrEmpty(summaryController.etTaskName.Text))
                    ViewModelBag.CurrentSessionTask.TaskName = summaryController.etTaskName.Text;
                else
                    ViewModelBag.CurrentSessionTask.TaskName = null;

                if (!string.IsNullOrEmpty(summaryController.txtSummaryComments.Text))
                    ViewModelBag.CurrentSessionTask.Notes = summaryController.txtSummaryComments.Text;
                else
                    ViewModelBag.CurrentSessionTask.Notes = null;


                // Weather is stored on the session first, and the same readings are then copied
                // onto the linked product application.
                summaryController.SaveWeatherDataInSession();

                if (ViewModelBag.CurrentSessionTask.ProductApp != null)
                {
                    // Wind speed is cleared when there is no reading, but temperature below is
                    // only overwritten when a reading exists, so an earlier temperature is kept.
                    if (summaryController.weatherData.WindSpeed != null)
                        ViewModelBag.CurrentSessionTask.ProductApp.WindSpeed = summaryController.weatherData.WindSpeed.ToString();
                    else
                        ViewModelBag.CurrentSessionTask.ProductApp.WindSpeed = null;
                    ViewModelBag.CurrentSessionTask.ProductApp.WindSpeedUnits = summaryController.windUnit;

                    if (summaryController.weatherData.AvgTemp != null)
                        ViewModelBag.CurrentSessionTask.ProductApp.Temp = summaryController.weatherData.AvgTemp.ToString();
                    // The prefix is added only when it is not already present, so repeated saves
                    // do not stack it. Note that this also changes the controller's own unit
                    // string.
                    if(summaryController.tempUnit != null && !summaryController.tempUnit.Contains("&#176;"))
                    {
                        summaryController.tempUnit = "&#176;" + summaryController.tempUnit;
                    }
                    ViewModelBag.CurrentSessionTask.ProductApp.TempUnits = summaryController.tempUnit;
                    // Update the FieldRecommendationStatus of the linked field
                    if (ViewModelBag.ProductApplicationContext == ProductAppContexts.Recording)
                        ViewModelBag.CurrentSessionTask.UpdateProductRecommendationFieldForCompletion();
                }
            }
        }

        /// <summary>
        /// Being async void, callers cannot await this or learn whether it succeeded. A failed
        /// validation only shows the toast from SaveToDb.
        /// </summary>
        public async void Save(bool doValidation, bool forceClose = false)
        {
            // The type is read before SaveToDb, which may rewrite TskType from the status. A
            // session that was "I" when Save started therefore always exits after a successful
            // save.
            bool openFromPause = ViewModelBag.CurrentSessionTask.TskType == "I";
            bool exitImmediately = openFromPause || forceClose;

            bool isSaved = SaveToDb(doValidation);
            // Nothing after the save runs unless validation was requested and passed.
            if (doValidation && isSaved)
            {
                //We need to save the applied materials in order to track field history
                if (shouldAllowActualToAddFields)
                {
                    // The actual records are cloned from the saved session before the shared data
                    // is cleared, and the screen then always closes.
                    await ViewModelBag.CurrentSessionTask.CloneActual(ViewModelBag.CurrentSessionTask);

                    //Reset session tasks that were used for saving the actual records
                     ViewModelBag.ResetSessionData();
                    exitImmediately = true;
                }

                // Closing returns Ok with the tab index. Staying calls ReloadTempObject, which
                // re-snapshots the session and refreshes area and dates.
                if(exitImmediately)
                {

                    ViewModelBag.ResetSessionData();
                    var intent = new Intent();
                    intent.PutExtra("TabIndex", (int)((FieldTaskActivity)Activity).tabIndex);
                    Activity.SetResult(Result.Ok, intent);
                    Activity.Finish();
                }
                else
                {
                    ReloadTempObject();
                }
            }
        }

        /// <summary>
        /// Returns true when there is no snapshot, no session, or no change. Otherwise it returns
        /// the result of a validated save, clearing shared data on success unless actuals are being
        /// added.
        /// </summary>
        public bool CheckForDataChangeAndSave()
        {
            if (tempSessionViewModel != null && ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Compare(tempSessionViewModel))
            {
                bool isSaved = SaveToDb(true);
                if (isSaved && !shouldAllowActualToAddFields)
                {
                    ViewModelBag.ResetSessionData();
                }
                return isSaved;
            }
            return true;
        }

        /// <summary>
        /// Without validation, this only copies the widgets into the session and writes nothing.
        /// With validation it sets the task type, validates, links pesticides and updates the
        /// record.
        /// </summary>
        private bool SaveToDb(bool doValidation)
        {
            UpdateViewModel();

            if (doValidation)
            {
                // The task type is derived from the status before validation and before Update, so
                // the stored record gets the matching type.
                UpdateSessionStatus();

                Validate();
                // Validate has just refreshed this field. A message means nothing is written, and
                // the user sees it as a short toast.
                if (!string.IsNullOrEmpty(materialValidationMessage))
                {
                    Android.Widget.Toast.MakeText(Activity, materialValidationMessage, Android.Widget.ToastLength.Short).Show();
                    return false;
                }

                //Save Product Rec Pesticides
                if (ViewModelBag.CurrentSessionTask.Pesticides.Count == 0 && ViewModelBag.CurrentProductApp != null && ViewModelBag.CurrentProductApp.PesticideApplications != null && ViewModelBag.CurrentProductApp.PesticideApplications.Count > 0)
                {
                    // Pesticides from the product application are linked only when the session has
                    // none of its own. Entries already tied to a session are skipped.
                    foreach (var item in ViewModelBag.CurrentProductApp.PesticideApplications)
                    {
                        //only create new session material if it's a new pesticide app
                        if (item.SessionId == null)
                        {
                            //create the session material
                            item.SessionId = ViewModelBag.CurrentSessionTask.ID;
                            // A session material row is created only when the entry has none yet
                            // and carries a pesticide. Its id is stored so a later save does not
                            // insert it again.
                            if (item.MaterialId == null && ViewModelBag.CurrentSessionTask != null && item.Pesticide != null)
                            {
                                item.MaterialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(item, item.PstId);
                            }
                            //update the pesticide applications
                            item.Update();
                        }
                    }
                    //turn off new flag
                    ViewModelBag.CurrentSessionTask.isNew = false;
                }

                // Runs only on the validated path, after any pesticides have been linked.
                ViewModelBag.CurrentSessionTask?.Update();
            }

            return true;
        }

        /// <summary>
        /// Maps status to task type: 1 gives "W", 2 and 3 give "I", and any other value or a null
        /// status gives "A". For example, status 4 gives "A".
        /// </summary>
        private void UpdateSessionStatus()
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.StsId != null)
                {
                    if (ViewModelBag.CurrentSessionTask.StsId == 1)
                    {
                        ViewModelBag.CurrentSessionTask.TskType = "W";
                    }
                    else if (ViewModelBag.CurrentSessionTask.StsId == 2)
                    {
                        ViewModelBag.CurrentSessionTask.TskType = "I";
                    }
                    else if (ViewModelBag.CurrentSessionTask.StsId == 3)
                    {
                        ViewModelBag.CurrentSessionTask.TskType = "I";
                    }
                    else
                    {
                        ViewModelBag.CurrentSessionTask.TskType = "A";
                    }
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.TskType = "A";
                }
            }
        }

        /// <summary>
        /// Returns true when no message was produced. The message is stored in
        /// materialValidationMessage whether or not it is shown, which lets SaveToDb call this with
        /// the default and show its own toast.
        /// </summary>
        public bool Validate(bool showErrorMessage = false)
        {
            string alertMessage = string.Empty;
            // A missing task name also puts an error on the field, and its text starts the
            // message.
            if (string.IsNullOrEmpty(summaryController.etTaskName.Text))
            {
                //Set error message.
                summaryController.etTaskName.Error = GetString(Resource.String.ValueRequired);
                alertMessage = alertMessage + summaryController.etTaskName.Error + "\n";
            }

            if (!string.IsNullOrEmpty(currentState))
            {
                switch (currentState)
                {
                    case "Seed":
                        if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Seeds != null)
                        {
                            // Seeding needs at least one seed unless the session comes from an
                            // existing seed application. When this fails, the seed message is
                            // assigned and replaces any task-name text.
                            if (ViewModelBag.CurrentSessionTask.Seeds.Count == 0 && ViewModelBag.SeedApplicationId == 0)
                            {
                                alertMessage = String.Format(GetString(Resource.String.YouMustHaveAtleastOneSomething), GetString(Resource.String.TwoWordSeeds));
                            }
                        }
                        break;
                    case "Fertilizer":
                    case "ProductApp":
                    case "Pesticide":
                        // Fertilizer, product application and pesticide tasks fail only when there
                        // are no fertilizers, no pesticides and no soil placement actual id. If
                        // either list is null, the check is skipped.
                        if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Fertilizers != null && ViewModelBag.CurrentSessionTask.Pesticides != null)
                        {
                            if (ViewModelBag.CurrentSessionTask.Fertilizers.Count == 0 && ViewModelBag.SoilPlacementActualId == 0 && ViewModelBag.CurrentSessionTask.Pesticides.Count == 0)
                            {
                                alertMessage = String.Format(GetString(Resource.String.YouMustHaveAtleastOneSomething), GetString(Resource.String.Fert) + " " + GetString(Resource.String.or) + " " + GetString(Resource.String.Pest));
                            }
                        }
                        break;
                    case "Water":
                        if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Water != null)
                        {
                            // A water task needs at least one water entry. A null list skips the
                            // check.
                            if (ViewModelBag.CurrentSessionTask.Water.Count == 0)
                            {
                                alertMessage = String.Format(GetString(Resource.String.YouMustHaveAtleastOneSomething), GetString(Resource.String.Water));
                            }
                        }
                        break;
                }
            }

            materialValidationMessage = alertMessage;

            if (showErrorMessage)
            {

                if (!string.IsNullOrEmpty(materialValidationMessage))
                {
                    Android.Widget.Toast.MakeText(Activity, alertMessage, Android.Widget.ToastLength.Short).Show();
                }
            }


            if (alertMessage != string.Empty)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Access depends on the lock, the operation, the work-order right and the session's
        /// view-only flag. The weather section's editability is then set from accessType. The view
        /// must be inflated first.
        /// </summary>
        private void VerifyAccessType()
        {
            if (!isViewLocked)
            {
                authorizationManager = new AuthorizationManager();
                switch (currentState)
                {
                    case "Seed":
                        // A missing company id on the current farm is passed as 0.
                        accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Seeding, ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
                            ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
                        break;
                    case "Fertilizer":
                        accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Fertility, ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
                            ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
                        break;
                    case "ProductApp":
                        accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.CropProtection, ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
                            ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
                        break;
                    case "Water":
                        // Water and unlisted operations get ReadWrite without any check.
                        // Work-order access below is still checked for them.
                        accessType = AccessType.ReadWrite;
                        break;
                    default:
                        accessType = AccessType.ReadWrite;
                        break;
                }
                accessTypeForWorkOrder = authorizationManager.CheckAccountAndResourceAccess(AccessResources.WorkOrder, ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
                        ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
                // A view-only session overrides any granted rights, making both access levels
                // ReadOnly.
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                {
                    accessType = AccessType.ReadOnly;
                    accessTypeForWorkOrder = AccessType.ReadOnly;
                }
            }
            else
            {
                accessType = AccessType.ReadOnly;
                accessTypeForWorkOrder = AccessType.ReadOnly;
            }

            // Only accessType decides whether the weather station section is editable; work-order
            // access does not.
            if (accessType != AccessType.ReadWrite)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.weatherStationLinearLayout));
            }
            else
            {
                ActivityHelper.SetViewForWriteOnly(view.FindViewById<LinearLayout>(Resource.Id.weatherStationLinearLayout));
            }
        }

        /// <summary>
        /// Returns an empty string for a null or empty state, and callers then leave the activity
        /// title unchanged. Unknown states get the generic tasks title.
        /// </summary>
        private string GetTitle(string currentState)
        {
            string title = string.Empty;
            if (!string.IsNullOrEmpty(currentState))
            {
                switch (currentState)
                {
                    case "Seed":
                        title = GetString(Resource.String.seed_application_name_text);
                        break;
                    case "Fertilizer":
                        title = GetString(Resource.String.fertilizer_name_text);
                        break;
                    case "ProductApp":
                        title = GetString(Resource.String.product_recommendation_text);
                        break;
                    case "Pesticide":
                        title = GetString(Resource.String.pesticide_application_name_text);
                        break;
                    case "Water":
                        title = GetString(Resource.String.Water_Application_Name_text);
                        break;
                    default:
                        title = GetString(Resource.String.tasks_title);
                        break;
                }
            }

            return title;
        }

        public void ShowUpdateAreaAlert(string area)
        {
            // Returns without prompting or updating when any fertilizer on the session has a ZonId
            // set.
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Fertilizers != null
                    && ViewModelBag.CurrentSessionTask.Fertilizers.Where(x => x.ZonId != null).Select(x => x).Any())
            {
                return;
            }
            // The first call asks the user. Later calls repeat the stored answer: yes pushes the
            // area into the materials, no only refreshes the tab counts.
            if (hasUserConfirmedUpdate == -1)
            {
                ActivityHelper.ShowYesNoAlertDialog(Activity, () =>
                {
                    // The answer is recorded before the update so that later area changes do not
                    // ask again.
                    hasUserConfirmedUpdate = 1;
                    UpdateAreaInMaterials(area);
                }, () =>
                {
                    ((FieldTaskActivity)Activity).SetCount();
                    hasUserConfirmedUpdate = 0;
                }, GetString(Resource.String.update_area_title), GetString(Resource.String.update_area_message), null, null, true);
            } 
            else
            {
                if (hasUserConfirmedUpdate == 1)
                {
                    UpdateAreaInMaterials(area);
                }
                else if (hasUserConfirmedUpdate == 0)
                {
                    ((FieldTaskActivity)Activity).SetCount();
                }
            }
        }

        /// <summary>
        /// Parses the text and applies the area to every material on the session and to the product
        /// application, then refreshes the activity's counts. Nothing changes when there is no
        /// session.
        /// </summary>
        public void UpdateAreaInMaterials(string areaValue)
        {
            decimal a = MitevexConvert.ToDecimal(areaValue);
            if (ViewModelBag.CurrentSessionTask != null)
            {
                ViewModelBag.CurrentSessionTask.UpdateAreaToAllMaterials(a);

                if (ViewModelBag.CurrentProductApp != null)
                {
                    ViewModelBag.CurrentProductApp.DisplayArea = a;
                }
                ((FieldTaskActivity)Activity).SetCount();
            }
        }
        

        /// <summary>
        /// Looks up materials for the farm's organization by type and id and uses the first match.
        /// The result is 1 when nothing is found or the factor is null.
        /// </summary>
        public static double GetMaterialConversionFactor(int id, int materialType)
        {

            var materials = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), materialType, id, true);
            Material singleMaterial = materials?.FirstOrDefault();

            return singleMaterial?.ConversionFactor ?? 1;

        }

        /// <summary>
        /// Takes a fresh clone plus farm files, so edits made before this call no longer count as
        /// unsaved changes.
        /// </summary>
        public void UpdateTempSessionDetails()
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                tempSessionViewModel = ViewModelBag.CurrentSessionTask.Clone();
                tempSessionViewModel.GetFarmFiles(ViewModelBag.CurrentSessionTask.ID);
            }
        }

        /// <summary>
        /// Called when the operation type changes. The state is switched first, then the title and
        /// access are updated from it and the new access is passed to the controller.
        /// </summary>
        public void OperationTypeUpdated(string currentState)
        {
            this.currentState = currentState;

            var title = GetTitle(currentState);
            if (!string.IsNullOrEmpty(title))
                Activity.Title = title;

            VerifyAccessType();
            summaryController.UpdateAccessType(accessType);
        }
    }
}
