/*
 * Shows and edits one harvest record inside the session task held in ViewModelBag, for the field
 * chosen there. OnCreateView builds the page only once: FindViews works out the access level and
 * creates the summary and harvest controllers, then GetData loads the field and links the harvest
 * objects to the session, then Bind fills the views. Those three steps must run in that order,
 * because each later step uses objects made by the one before. Snapshots of the harvest and of the
 * session are compared with the live objects to detect unsaved edits when the user goes back or
 * saves. Saving validates, copies view values into the models and writes the harvest, the session
 * and the field details; the action-bar items are enabled from the access level and the lock flag.
 */
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core.Util;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using System.Collections.Generic;
using System;
using System.Linq;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{

    /// <summary>
    /// Handles the creation and rendering of the Field - Harvest Details page
    /// </summary>
    [Activity(Label = "@string/otherExpensesDetails", ParentActivity = typeof(FieldOtherExpensesListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldHarvestDetailsFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Gets or sets the field details passed in when this activity was invoked
        /// </summary>
        private FieldDetailViewModel fieldDetails;

        /// <summary>
        /// Snapshot clone of the current session task, used as the baseline for change detection in
        /// OnBackPressed and CheckForDataChangeAndSave. GetData sets it only while it is null;
        /// UpdateTempSessionDetails replaces it after a save.
        /// </summary>
        public SessionViewModel tempSessionDetails;
        private View view;
        private TextView txtComments;

        /// <summary>
        /// accessType is lowered to Read when the session or the view is locked.
        /// accessTypeForWorkOrder is a separate check, and LoadMenuItems and OnOptionsItemSelected
        /// still use it to allow add_entry on work-order tasks.
        /// </summary>
        private AccessType accessType, accessTypeForWorkOrder;

        /// <summary>
        /// Stays false until the first OnResume, so the refresh in OnResume is skipped right after
        /// OnCreateView has already bound fresh data.
        /// </summary>
        private bool initialized;
        public SummaryController summaryController;
        public FieldHarvestController harvestController;

        /// <summary>
        /// Forces read-only access in VerifyAccessType. It is written to the saved-state bundle so
        /// it survives recreation of the fragment.
        /// </summary>
        private bool isViewLocked;
        /// <summary>
        /// Set by ReloadView and consumed by the next OnCreateView that finds the view already
        /// built; only then is the view unlocked.
        /// </summary>
        private bool shouldViewReload;
        private IMenu menu;
        private RelativeLayout rlWODisclaimer;
        private ImageButton ibDisclaimerArrow;
        /// <summary>
        /// Collects every validation message; an empty string after Validate means the input
        /// passed.
        /// </summary>
        private string errorMessage;
        /// <summary>
        /// Items of the ellipsis dialog. add_Click reads the chosen text by the index Android
        /// reports, so the list must stay unchanged while that dialog is open.
        /// </summary>
        private List<string> alertDialogList = new List<string>();
        /// <summary>
        /// Read from the fragment arguments. When true, a successful Save clones the session as an
        /// actual task, and CheckForDataChangeAndSave keeps the session data after saving instead
        /// of resetting it.
        /// </summary>
        bool shouldAllowActualToAddFields;

        /// <summary>
        /// Hold onto changeOperation flag to pass along to underlying control
        /// </summary>
        private bool changeOperation;

        /// <summary>
        /// Invoked once, after the first inflate, data load and bind in OnCreateView; reloads do
        /// not invoke it.
        /// </summary>
        private System.Action OnDataFetchCompleted;
        private int hasUserConfirmedUpdate = -1; // -1 = unset, 1 = yes, 0 = no

        /// <summary>
        /// Creates a new instance of an activity that handles the Field - Harvest Details page
        /// </summary>
        public FieldHarvestDetailsFragment()
        {
        }

        /// <summary>
        /// Creates a new instance of an activity that handles the Field - Harvest Details page
        /// </summary>
        public FieldHarvestDetailsFragment(System.Action onDataFetchCompleted = null)
        {
            // May be null, which OnCreateView allows for with a null-conditional call.
            OnDataFetchCompleted= onDataFetchCompleted;
        }

        public FieldHarvestDetailsFragment(bool isViewLocked, System.Action onDataFetchCompleted)
            : this(onDataFetchCompleted)
        {
            // Applied after the chained constructor has stored the callback. A value restored from
            // saved state in OnCreateView overrides it.
            this.isViewLocked = isViewLocked;
        }

        /// <summary>
        /// Renders the view for this page
        /// </summary>
        /// <param name="inflater">Layout inflater</param>
        /// <param name="container">View group container</param>
        /// <param name="savedInstanceState">Saved state bundle</param>
        /// <returns>Returns the inflated and populated view</returns>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Without this flag Android would not call OnCreateOptionsMenu or
            // OnOptionsItemSelected for this fragment.
            HasOptionsMenu = true;

            if (savedInstanceState != null)
            {
                // Restored before FindViews runs, because VerifyAccessType reads the flag when it
                // picks the access level.
                isViewLocked = savedInstanceState.GetBoolean("isViewLocked");
            }

            // Get passed values and apply to views 
            if (Arguments != null)
            {
                // Read on every OnCreateView; a missing key gives false.
                shouldAllowActualToAddFields = Arguments.GetBoolean("AllowActualToAddFields", false);
                changeOperation = Arguments.GetBoolean("ChangeOperation", false);
            }

            // Inflate view if not already inflated and populated
            // or if a reload is not forced
            if (view == null)
            {
                // The inflated view is kept in a field. Later OnCreateView calls return the same
                // view and do not rebuild the controllers or reload data.
                view = inflater.Inflate(Resource.Layout.FieldHarvestDetails, container, false);

                // Find Views from: http://developer.android.com/training/improving-layouts/optimizing-layout.html#ReplacingViews and referenced from: http://stackoverflow.com/questions/7802795/merge-findviewbyid-for-different-id  
                FindViews();

                // Must follow FindViews: GetData uses harvestController and summaryController,
                // which only exist after FindViews has created them.
                GetData();

                // Bind local data to views
                Bind();

                OnDataFetchCompleted?.Invoke();
            }
            else if (shouldViewReload)
            {
                // A reload only clears the lock and recomputes access and menu state; the data
                // already bound to the views stays as it is.
                UnlockAndReloadView();
                shouldViewReload = false;
            }

            // return populated and bound view
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            if (initialized)
            {
                // Reopens the database before the summary refresh and the image rebind read from
                // it.
                Database.Instance.OpenConnection();

                if (summaryController != null && ViewModelBag.CurrentSessionTask != null)
                {
                    // GetAreaValue also writes the chosen area into the current session, so the
                    // refresh and the session stay in step.
                    summaryController.Refresh(GetAreaValue(), ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                }

                // Only the photo area is redrawn, for example after a picture was added while
                // another activity was in front.
                ReBind();
            }

            initialized = true;
        }

        /// <summary>
        /// Handles view object hookups
        /// </summary>
        private void FindViews()
        {
            // Must run first: both controllers take the resulting accessType, and VerifyAccessType
            // itself uses the inflated view and the lock flag.
            VerifyAccessType();
            this.summaryController = new SummaryController(Activity, view.FindViewById(Resource.Id.SummaryContainer), accessType, this.changeOperation, true);
            this.harvestController = new FieldHarvestController((AndroidX.Fragment.App.FragmentActivity)Activity, view.FindViewById(Resource.Id.FieldHarvest), this.accessType);

            this.txtComments = view.FindViewById<TextView>(Resource.Id.txt_comments);

            // Tapping the comments row opens a text-entry modal seeded with the current comment
            // and the access level; the entered text comes back through CommentsEntered.
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(Activity, new Action<string>(CommentsEntered), GetString(Resource.String.comments), txtComments.Text, this.accessType, 150), Resource.Id.rel_comments);

            rlWODisclaimer = view.FindViewById<RelativeLayout>(Resource.Id.rlWODisclaimer);
            ibDisclaimerArrow = view.FindViewById<ImageButton>(Resource.Id.ibDisclaimerArrow);

            ActivityHelper.UpdateArrowColor(Activity, ibDisclaimerArrow);

            RelativeLayout rlPicture = view.FindViewById<RelativeLayout>(Resource.Id.rlPicture);

            // The camera and gallery buttons only pass the chosen source to summaryController,
            // which runs the photo flow.
            ImageButton ibAddPhotoViaCamera = ActivityHelper.HookUpImageButton(rlPicture, new Action<object, EventArgs>((a, b) => this.summaryController.StartAddPhoto(AddPhotoType.FromCamera)), Resource.Id.add_from_camera);
            // The icon colour follows the active app theme: the blue resource for the Mitevex
            // theme, otherwise the green one.
            PhotoProcessUtil.SetPhotoIcon(Activity, ibAddPhotoViaCamera, TabsFontIconSymbols.CameraFilled, AppTheme.Instance.IsMitevexTheme ? Resource.Color.mitevex_blue : Resource.Color.braverix_green);

            ImageButton ibAddPhotoViaGallery = ActivityHelper.HookUpImageButton(rlPicture, new Action<object, EventArgs>((a, b) => this.summaryController.StartAddPhoto(AddPhotoType.FromGallery)), Resource.Id.add_from_gallery);
            PhotoProcessUtil.SetPhotoIcon(Activity, ibAddPhotoViaGallery, TabsFontIconSymbols.GalleryFilled, AppTheme.Instance.IsMitevexTheme ? Resource.Color.mitevex_blue : Resource.Color.braverix_green);

            // Draws the photos already attached to the session into the picture area.
            this.summaryController.DisplayImages(rlPicture);

            // Lets the harvest controller find its own child views inside the FieldHarvest
            // container passed to it above.
            this.harvestController.FindViews();
        }

        /// <summary>
        /// Gets the data from either the passed in object or from the database
        /// </summary>
        private void GetData()
        {
            // Loads the field details for the field id and crop year held in ViewModelBag;
            // GetAreaValue and Bind depend on this object.
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

            //--------------------------------------------------
            // fill session harvest date
            //--------------------------------------------------
            harvestController.GetData();

            //create session objects
            if (!this.harvestController.fieldHarvest.SessionId.HasValue && ViewModelBag.CurrentSessionTask.HarvestDatas.Count == 0)
            {
                // The harvest record is added to the session only if it has no session id yet and
                // the session holds no harvest data, so reopening a saved task does not add a
                // duplicate.
                ViewModelBag.CurrentSessionTask.HarvestDatas.Add(this.harvestController.fieldHarvest);
            }
            if (ViewModelBag.CurrentSessionTask.SessionHarvests.Count == 0)
            {
                // The same guard applies to the session harvest: it is added only when the session
                // has none.
                ViewModelBag.CurrentSessionTask.SessionHarvests.Add(this.harvestController.sessionHarvest);
            }

            // Both objects are then tied to the current session id in every case, including ones
            // the two guards above skipped.
            this.harvestController.fieldHarvest.SessionId = ViewModelBag.CurrentSessionTask.ID;
            this.harvestController.sessionHarvest.snh_ssn_id = ViewModelBag.CurrentSessionTask.ID;

            //--------------------------------------------------
            // fill session harvest date END
            //--------------------------------------------------

            // Check if we need to populate a new session task object
            if (ViewModelBag.CurrentSessionTask.StartDateTimeLocal == DateTime.MinValue &&
                ViewModelBag.CurrentSessionTask.EndDateTimeLocal == DateTime.MinValue)
            {
                // Both dates still at DateTime.MinValue mark a session whose dates were never set.
                // Both take the harvest date if there is one, else the current time, so start and
                // end begin equal.
                if (this.harvestController.fieldHarvest.Date.HasValue)
                {
                    ViewModelBag.CurrentSessionTask.StartDateTimeLocal = this.harvestController.fieldHarvest.Date.Value;
                    ViewModelBag.CurrentSessionTask.EndDateTimeLocal = this.harvestController.fieldHarvest.Date.Value;
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                    ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                }
            }
            // The baseline is taken only once, after the session fields above have been filled in,
            // so these automatic changes do not count as user edits.
            if (tempSessionDetails == null && ViewModelBag.CurrentSessionTask != null)
            {
                tempSessionDetails = ViewModelBag.CurrentSessionTask.Clone();
                // Loads the session's farm files into the snapshot, so it holds the same file data
                // the live session is compared against.
                tempSessionDetails.GetFarmFiles(ViewModelBag.CurrentSessionTask.ID);
            }

            // Weather for the session is worked out here; SaveToDb later stores it with
            // summaryController.SaveWeatherDataInSession.
            summaryController.DetermineAndGetWeatherData();
        }

        /// <summary>
        /// Binds data to views
        /// </summary>
        private void Bind()
        {
            // The header control is created only to fill the FieldHeader view; the instance is not
            // kept.
            new FieldHeaderControl(view.FindViewById(Resource.Id.FieldHeader), fieldDetails, false, Activity, true);

            this.harvestController.Bind();

            //input data - comments
            string comments = this.harvestController.fieldHarvest.Comments;
            // Shows the stored harvest comment; CommentsEntered updates it later.
            ActivityHelper.BindTextView(this.txtComments, comments);

            // Binds the session dates and the area. GetAreaValue also stores that area on the
            // session as it chooses it.
            this.summaryController.BindData(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal, this.GetAreaValue());
            // The handler is attached after BindData, so any text set during BindData is not
            // delivered to it.
            this.summaryController.etTotalAreaValue.AfterTextChanged += etTotalAreaValue_AfterTextChanged;

            // A harvest without an area is filled in at once by running the handler by hand. For
            // example, with a field area of 40 and the box showing "40", 40 differs from null, so
            // the harvest and the session both get 40.
            if (!this.harvestController.fieldHarvest.DisplayArea.HasValue)
            {
                this.etTotalAreaValue_AfterTextChanged(null, null);
            }

            // The disclaimer is hidden unless the session belongs to a work-order group and the
            // current farm says the disclaimer should be shown.
            rlWODisclaimer.Visibility = ViewStates.Gone;
            if (ViewModelBag.CurrentFarm != null)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null && ViewModelBag.CurrentFarm.ShowDisclaimerView())
                {
                    rlWODisclaimer.Visibility = ViewStates.Visible;
                }
            }
            // Both the arrow and the whole row open the disclaimer page. Bind runs only when the
            // view is first built, so these handlers are attached once.
            ibDisclaimerArrow.Click += (object s, EventArgs e) => ActivityHelper.ShowWODisclaimerPage(Activity);
            rlWODisclaimer.Click += (object s, EventArgs e) => ActivityHelper.ShowWODisclaimerPage(Activity);
        }

        public void ReBind()
        {
            // Rebinding refreshes only the photos; the other fields keep what Bind put there.
            this.summaryController.BindImages(view.FindViewById(Resource.Id.rlPicture));
        }

        /// <summary>
        /// Uses the harvest's own area when it has one, otherwise the field's area, and copies the
        /// chosen value into the session. G29 drops trailing zeros, so an area of 12.50 becomes
        /// "12.5". fieldDetails must already be loaded by GetData.
        /// </summary>
        private string GetAreaValue()
        {
            string areaValue;
            if (harvestController.fieldHarvest.DisplayArea.HasValue)
            {
                areaValue = this.harvestController.fieldHarvest.DisplayArea.Value.ToString("G29");

                ViewModelBag.CurrentSessionTask.DisplayArea = this.harvestController.fieldHarvest.DisplayArea.Value;
            }
            else
            {
                areaValue = (this.fieldDetails.DisplayArea.Value).ToString("G29");

                ViewModelBag.CurrentSessionTask.DisplayArea = this.fieldDetails.DisplayArea.Value;
            }

            return areaValue;
        }

        /// <summary>
        /// Validates input for the save operation. Validation will stop after the first error
        /// </summary>
        /// <returns>Whether validation passed and save operation can continue</returns>
        public bool Validate(bool showErrorMessage = false)
        {
            // Cleared first so messages from an earlier call do not remain.
            errorMessage = string.Empty;

            if (string.IsNullOrEmpty(summaryController.etTaskName.Text))
            {
                summaryController.etTaskName.Error = GetString(Resource.String.valueIsRequired);
                // Setting Error shows the message inline on the task-name box, and the same text
                // is added to the combined message.
                errorMessage += summaryController.etTaskName.Error + "\n";
            }

            // The harvest check always runs, even when the task name failed, and its messages are
            // appended, so all problems are reported together.
            this.harvestController.Validate();
            errorMessage += this.harvestController.errorMessage;

            // The toast appears only when the caller asks for it and there is something to show.
            if (showErrorMessage && !string.IsNullOrEmpty(errorMessage))
                Toast.MakeText(Activity, errorMessage, ToastLength.Short).Show();

            // Valid only when neither check added any text.
            if (errorMessage == string.Empty)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Runs as async void, so callers cannot await it. SaveToDb runs synchronously before the
        /// first await. With doValidation false, nothing after SaveToDb happens, and the page
        /// neither closes nor reloads.
        /// </summary>
        public async void Save(bool doValidation, bool forceClose = false)
        {
            bool saved = this.SaveToDb(doValidation);
            // Worked out after SaveToDb, which may have set a null task type to Actual. Only an
            // Incomplete task stays open, unless forceClose is true.
            bool shouldClose = ViewModelBag.CurrentSessionTask.TskType != EditTaskType.Incomplete || forceClose;

            if (doValidation && saved)
            {
                if (shouldAllowActualToAddFields)
                {
                    // CloneActual is awaited before the session data is reset, so the clone is
                    // made from the session just saved.
                    await ViewModelBag.CurrentSessionTask.CloneActual(ViewModelBag.CurrentSessionTask);
                    ViewModelBag.ResetSessionData();
                }

                if (shouldClose)
                {
                    ViewModelBag.ResetSessionData();

                    //to return back to previous Tab, Setting this Result will reTrigger onResume
                    Intent intentForImageCapture = new Intent();
                    // The result carries the host's tab index so the previous screen can return to
                    // that tab; the host must be a FieldTaskActivity for this cast to succeed.
                    intentForImageCapture.PutExtra("TabIndex", (int)((FieldTaskActivity)Activity).tabIndex);
                    Activity.SetResult(Android.App.Result.Ok, intentForImageCapture);

                    Activity.Finish();
                }
                else
                {
                    // Staying open: the models and snapshots are reloaded from what was just
                    // saved, so later change checks compare against the stored state.
                    ReloadTempObject();
                }
            }
        }

        /// <summary>
        /// Saves only when the harvest or the session differs from its snapshot; Compare returns
        /// true on a difference, as its use in OnBackPressed shows. Returns true when nothing
        /// differs, so a caller can go on, and false only when validation fails.
        /// </summary>
        public bool CheckForDataChangeAndSave()
        {
            if (((harvestController.tempFieldHarvest != null && harvestController.fieldHarvest.Compare(harvestController.tempFieldHarvest)) || (tempSessionDetails != null && ViewModelBag.CurrentSessionTask.Compare(tempSessionDetails, false))))
            {
                bool saved = SaveToDb(true);
                // With shouldAllowActualToAddFields set, the session data is kept after a
                // successful save.
                if (saved && !shouldAllowActualToAddFields)
                {
                    ViewModelBag.ResetSessionData();
                }
                return saved;
            }
            return true;
        }

        /// <summary>
        /// Validation runs only with doValidation true. Without it, the method only copies view
        /// values and weather into the in-memory session and returns true, with nothing written to
        /// the database.
        /// </summary>
        private bool SaveToDb(bool doValidation)
        {
            // Run validations
            if (doValidation && !this.Validate(true))
            {
                // A validation failure brings the user back to the first tab, where this form's
                // fields are.
                if (((FieldTaskActivity)this.Activity).currentTabIndex != 0)
                {
                    ((FieldTaskActivity)this.Activity).SwitchToFirstTab();
                }
                return false;
            }

            // Pull view data to model object
            this.UpdateViewModel();

            // The weather is copied into the session before the database writes below.
            summaryController.SaveWeatherDataInSession();

            if (doValidation)
            {
                // The harvest is written before the session update.
                harvestController.SaveToDb();
                if (ViewModelBag.CurrentSessionTask.TskType == null)//this shouldn't happen
                {
                    // A missing task type falls back to Actual before the session is updated.
                    ViewModelBag.CurrentSessionTask.TskType = EditTaskType.Actual;
                }
                ViewModelBag.CurrentSessionTask.Update();

                //update field detail
                fieldDetails.GetHarvests();
                // GetHarvests reloads the field's harvests, so this update includes the record
                // saved above.
                fieldDetails.Update();
            }

            return true;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);

            // Kept so UpdateMenuItems and LoadMenuItems can change the items after the menu is
            // built.
            this.menu = menu;

            inflater.Inflate(Resource.Menu.delmenu, menu);

            // Each item gets a bitmap icon, because LoadMenuItems later sets Icon.Alpha on every
            // item.
            menu.FindItem(Resource.Id.delete_entry).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.C2x));
            menu.FindItem(Resource.Id.entryMenu).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Ellipses));
            menu.FindItem(Resource.Id.add_entry).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Checkmark2));

            // Visibility is set first, then access is recomputed, then items are enabled or
            // disabled from the fresh access values.
            UpdateMenuItems();
            VerifyAccessType();
            LoadMenuItems();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Read back in OnCreateView when the fragment is recreated.
            outState.PutBoolean("isViewLocked", isViewLocked);
        }

        /// <summary>
        /// Later checks override earlier ones. For example, when the session has more data and
        /// ShowEllipson is true, delete ends up hidden and entryMenu shown; HidDelete, checked
        /// last, can still hide delete.
        /// </summary>
        public void UpdateMenuItems()
        {
            if (menu != null)
            {
                // These defaults are replaced at once by the branch below, which decides delete's
                // visibility from the stored session.
                this.menu.FindItem(Resource.Id.delete_entry).SetVisible(true);
                this.menu.FindItem(Resource.Id.entryMenu).SetVisible(false);

                // Delete is shown only for a stored session for which IsMoreDataPresent returns
                // true.
                if (ViewModelBag.SessionId != null && SessionViewModel.IsMoreDataPresent((long)ViewModelBag.SessionId))
                {
                    this.menu.FindItem(Resource.Id.delete_entry).SetVisible(true);
                }
                else
                {
                    this.menu.FindItem(Resource.Id.delete_entry).SetVisible(false);
                }
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    // HideEllipson can only hide the entry menu; ShowEllipson below can show it
                    // again, and it also hides delete.
                    if (ViewModelBag.CurrentSessionTask.HideEllipson())
                    {
                        this.menu.FindItem(Resource.Id.entryMenu).SetVisible(false);
                    }

                    if (ViewModelBag.CurrentSessionTask.ShowEllipson())
                    {
                        this.menu.FindItem(Resource.Id.delete_entry).SetVisible(false);
                        this.menu.FindItem(Resource.Id.entryMenu).SetVisible(true);
                    }
                }

                // Checked last, so it wins over every rule above for the delete item.
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.HidDelete())
                {
                    this.menu.FindItem(Resource.Id.delete_entry).SetVisible(false);
                }
            }
        }

        /// <summary>
        /// Handles loading of menu items
        /// </summary>
        private void LoadMenuItems()
        {
            // Handle Read Only
            if (menu != null)
            {
                // The lock flag and any access below Write both disable every item and dim its
                // icon to alpha 100 out of 255; Write enables every item at full alpha.
                if (isViewLocked)
                {
                    for (int i = 0; i < menu.Size(); ++i)
                    {
                        menu.GetItem(i).SetEnabled(false);
                        menu.GetItem(i).Icon.Alpha = 100;
                    }
                }
                else if (accessType != AccessType.Write)
                {
                    for (int i = 0; i < menu.Size(); ++i)
                    {
                        menu.GetItem(i).SetEnabled(false);
                        menu.GetItem(i).Icon.Alpha = 100;
                    }
                }
                else
                {
                    for (int i = 0; i < this.menu.Size(); ++i)
                    {
                        this.menu.GetItem(i).SetEnabled(true);
                        this.menu.GetItem(i).Icon.Alpha = 255;
                    }
                }

                // For a work-order task, Read or Write work-order access re-enables add_entry even
                // after the loops above disabled it.
                if(ViewModelBag.CurrentSessionTask != null)
                {
                    if(ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                    {
                        if (accessTypeForWorkOrder == AccessType.Write ||  accessTypeForWorkOrder == AccessType.Read)
                        {
                            // The item is checked for null before it is changed.
                            if (menu.FindItem(Resource.Id.add_entry) != null)
                            {
                                menu.FindItem(Resource.Id.add_entry).SetEnabled(true);
                                menu.FindItem(Resource.Id.add_entry).Icon.Alpha = 255;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the lock and recomputes access, so only a locked session can still force Read.
        /// The new access goes to the summary controller, and the menu is refreshed.
        /// </summary>
        public void UnlockAndReloadView()
        {
            shouldViewReload = false;
            isViewLocked = false;
            VerifyAccessType();
            this.summaryController.UpdateAccessType(this.accessType);
            LoadMenuItems();
        }

        /// <summary>
        /// Only marks the view for reload; the unlock happens on the next OnCreateView that finds
        /// the view already built.
        /// </summary>
        public void ReloadView()
        {
            shouldViewReload = true;
        }

        /// <summary>
        /// Handles tapping of icons in the Options menu (actionbar)
        /// </summary>
        /// <param name="item">Menu item selected (actionbar). Passed in by Android</param>
        /// <returns>Whether the event was successfully handled</returns>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Delete needs Write access. Yes deletes the session, resets the session data and
                // closes; No does nothing. Without Write, the item is disabled instead.
                case Resource.Id.delete_entry:
                    if (this.accessType == AccessType.Write)
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                        alert.SetMessage(Resource.String.harvestDeleteConfirmation);
                        alert.SetPositiveButton(GetString(Resource.String.yes), new EventHandler<DialogClickEventArgs>
                        (
                            (a, b) =>
                            {
                                ViewModelBag.CurrentSessionTask.DeleteSession();
                                ViewModelBag.ResetSessionData();
                                Activity.Finish();
                            }
                        ));
                        alert.SetNegativeButton(GetString(Resource.String.no), new EventHandler<DialogClickEventArgs>((a, b) => { }));

                        Android.App.Dialog alertMessage = alert.Show();
                        ActivityHelper.SetFont(alertMessage);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.add_entry:
                    // Saving is allowed with Write on the general check, or with Read or Write on
                    // the work-order check.
                    if (accessType == AccessType.Write || accessTypeForWorkOrder == AccessType.Write || accessTypeForWorkOrder == AccessType.Read)
                    {
                        Save(doValidation: true);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.entryMenu:
                    // A view-only task disables the item instead of opening the dialog.
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else
                    {
                        // The list is rebuilt on every tap, so the indices match the dialog about
                        // to be shown.
                        alertDialogList.Clear();
                        // The first entry is the cancel or the skip text, chosen by
                        // GetStringForTaskType from the task type.
                        alertDialogList.Add(ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.initial_map_cancel_harvest), GetString(Resource.String.initial_map_skip_harvest)));
                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            // Deleting is offered only while the task status is Incomplete.
                            if (ViewModelBag.CurrentSessionTask.StsId == (int)TaskStatus.Incomplete)
                            {
                                alertDialogList.Add(GetString(Resource.String.initial_map_delete_task));
                            }
                        }

                        AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                        ActivityHelper.SetBuilderItems(alert, alertDialogList.ToArray(), add_Click);
                        Android.App.Dialog dialog = alert.Create();

                        // The dialog is anchored to the top-right corner, with the fixed offsets
                        // below.
                        dialog.Window.SetGravity(GravityFlags.Top | GravityFlags.Right);
                        dialog.Window.Attributes.X = 300;
                        dialog.Window.Attributes.Y = 100;

                        dialog.Show();
                    }

                    return true;
                // Up button tapped
                case global::Android.Resource.Id.Home:
                    // The Up button closes the page without the unsaved-changes prompt that
                    // OnBackPressed shows.
                    Activity.Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Run after a save that keeps the page open. Without a SessionHarvestId, the harvest is
        /// reloaded by FieldHarvestId and the session harvest by that harvest's session id, which
        /// must have a value. Otherwise both are loaded by the current session id.
        /// </summary>
        public void ReloadTempObject()
        {
            if (ViewModelBag.SessionHarvestId == null)
            {
                this.harvestController.fieldHarvest.Get(ViewModelBag.FieldHarvestId);
                this.harvestController.sessionHarvest = Mitevex.Core.DataModel.SessionHarvest.GetBySessionId(this.harvestController.fieldHarvest.SessionId.Value);
            }
            else
            {
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    this.harvestController.sessionHarvest = Mitevex.Core.DataModel.SessionHarvest.GetBySessionId(ViewModelBag.CurrentSessionTask.ID);

                    // When stored harvest data exists, only the first record is used.
                    List<FieldHarvestData> datas = Session.GetFieldHarvestDatas(ViewModelBag.CurrentSessionTask.ID);
                    if (datas != null && datas.Count > 0)
                    {
                        this.harvestController.fieldHarvest = new FieldHarvestDataViewModel(datas[0]);
                    }
                    else
                    {
                        if (this.harvestController.sessionHarvest != null)
                        {
                            // With no stored harvest data but a session harvest present, the
                            // harvest becomes a copy of the previous one, moved to the current
                            // session and given its area.
                            FieldHarvestDataViewModel lastSessionFieldHarvest = this.harvestController.fieldHarvest.Clone();
                            this.harvestController.fieldHarvest = new FieldHarvestDataViewModel();
                            this.harvestController.fieldHarvest = lastSessionFieldHarvest.Clone();

                            this.harvestController.fieldHarvest.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
                            this.harvestController.fieldHarvest.SessionId = ViewModelBag.CurrentSessionTask.ID;

                            // A session area of 0 lets the harvest controller recompute from its
                            // own area logic.
                            if (ViewModelBag.CurrentSessionTask.DisplayArea == 0)
                            {
                                this.harvestController.HarvestAreaChanged();
                            }
                        }
                    }
                }
            }

            // The new baseline is the reloaded harvest, so later Compare calls see no change until
            // the user edits again.
            this.harvestController.tempFieldHarvest = this.harvestController.fieldHarvest.Clone();
            UpdateTempSessionDetails();
            // Clearing isNew on both the live session and the snapshot stops OnBackPressed from
            // taking the delete-on-cancel paths for a task that is now saved.
            ViewModelBag.CurrentSessionTask.isNew = false;
            tempSessionDetails.isNew = false;

            if (summaryController != null && ViewModelBag.CurrentSessionTask != null)
            {
                summaryController.Refresh(GetAreaValue(), ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
            }
        }

        private void add_Click(object sender, DialogClickEventArgs args)
        {
            // The dialog reports only an index; it is turned back into the label, and the label is
            // compared with the string resources to find the action.
            string selectedItem = alertDialogList[args.Which];
            var workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);// if this is null then task is local task/offline not started
            // Work-order records in the group are narrowed by the current task status. Each status
            // keeps one task type and status pair; for example, Unsynced keeps Actual records that
            // are also Unsynced. Any other status leaves the list unfiltered.
            switch(ViewModelBag.CurrentSessionTask.StsId)//the status represents the selected work order
            {
                case (int)TaskStatus.Incomplete:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == (int)TaskStatus.Incomplete && x.TskType == EditTaskType.PartialWO).ToList();
                    break;
                case (int)TaskStatus.PartiallyComplete:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == EditTaskType.Incomplete && x.StsId == (int)TaskStatus.PartiallyComplete).ToList();
                    break;
                case (int)TaskStatus.Complete:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == EditTaskType.Incomplete && x.StsId == (int)TaskStatus.Complete).ToList();
                    break;
                case (int)TaskStatus.Unsynced:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == EditTaskType.Actual && x.StsId == (int)TaskStatus.Unsynced).ToList();
                    break;
                case (int)TaskStatus.Cancelled:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == EditTaskType.PartialWO && x.StsId == (int)TaskStatus.Cancelled).ToList();
                    break;
                default:
                    break;
            }
            var originalCopyRecord = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);

            // Both the cancel and the skip labels lead to the same cancel confirmation.
            if (selectedItem == GetString(Resource.String.initial_map_cancel_harvest) || 
                selectedItem == GetString(Resource.String.initial_map_skip_harvest))
            {
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    string messageToCurrentWorkOrder = GetString(Resource.String.work_order_cancel);
                    AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                    alert.SetMessage(messageToCurrentWorkOrder);
                    // Yes is placed on the negative button and No on the neutral one; only Yes
                    // cancels the work order.
                    alert.SetNegativeButton(GetString(Resource.String.yes), new EventHandler<DialogClickEventArgs>
                    (
                        (a, b) =>
                        {
                            CancelCurrentWorkOrder(workOrderGroupRecords);
                        }
                    ));
                    alert.SetNeutralButton(GetString(Resource.String.no), new EventHandler<DialogClickEventArgs>((a, b) => { }));
                    Android.App.Dialog dialogMessage = alert.Show();
                    ActivityHelper.SetFont(dialogMessage);
                }
            }
            else if (selectedItem == GetString(Resource.String.initial_map_delete_task))
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                alert.SetMessage(GetString(Resource.String.confirm_delete_incomplete_task));
                // The button roles are swapped: NO sits on the positive button and YES on the
                // negative one. Only YES deletes the task.
                alert.SetPositiveButton(GetString(Resource.String.noCaps), new EventHandler<DialogClickEventArgs>
                (
                    (a, b) =>
                    {
                        return;//no action
                    }
                ));
                alert.SetNegativeButton(GetString(Resource.String.yesCaps), new EventHandler<DialogClickEventArgs>
                (
                    (a, b) =>
                    {
                        DeleteCurrentWorkOrder();
                    }
                ));

                Android.App.Dialog alertMessage = alert.Show();
                ActivityHelper.SetFont(alertMessage);
            }
        }

        /// <summary>
        /// For a PartialWO task, only an Incomplete status is changed to Cancelled and saved; any
        /// other status shows a toast that no action was taken. Both cases reset the session data
        /// and close the page.
        /// </summary>
        private void CancelCurrentWorkOrder(List<SessionViewModel> workOrderGroupRecords)
        {
            if (ViewModelBag.CurrentSessionTask.TskType == EditTaskType.PartialWO)//this is a partial WO's incomplete task
            {
                if (ViewModelBag.CurrentSessionTask.StsId == (int)TaskStatus.Incomplete)//when cancel the work order, the work order status INcomplete remained unchanged
                {
                    ViewModelBag.CurrentSessionTask.StsId = (int)TaskStatus.Cancelled;
                    ViewModelBag.CurrentSessionTask.Update();
                }
                else
                {
                    Toast.MakeText(Activity, ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.no_action_taken_incomplete_harvest_and_skipped_harvest), GetString(Resource.String.no_action_taken_incomplete_planting_and_skipped_planting)), ToastLength.Long).Show();
                }
                ViewModelBag.ResetSessionData();
                Activity.Finish();
                return;
            }


            // Other task types are cancelled through MultiSessionWOHelper. The reset and the close
            // happen only after that await finishes.
            Activity.RunOnUiThread(async () =>
            {
                await MultiSessionWOHelper.CancelWorkorder(ViewModelBag.CurrentSessionTask, ViewModelBag.AccountId);
                ViewModelBag.ResetSessionData();
                Activity.Finish();

                return;
            });
        }

        private void DeleteCurrentWorkOrder()
        {
            // Deletes the session, clears the shared session data, then closes the page.
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        /// <summary>
        /// Pulls values from the view calculations to save
        /// </summary>
        private void UpdateViewModel()
        {
            // The harvest controller copies its own fields first; the task name is taken from the
            // summary box next.
            this.harvestController.UpdateViewModel();

            // An empty task name is stored as null, not as an empty string.
            if (!string.IsNullOrEmpty(summaryController.etTaskName.Text))
            {
                ViewModelBag.CurrentSessionTask.TaskName = summaryController.etTaskName.Text;
            }
            else
            {
                ViewModelBag.CurrentSessionTask.TaskName = null;
            }
        }

        /// <summary>
        /// Called when a user backs out the this activity and there may be unsaved changes
        /// </summary>
        public void OnBackPressed()
        {
            // View values are copied into the models first, so edits not yet saved count in the
            // comparisons below.
            UpdateViewModel();

            bool isChanged = false;
            if (this.harvestController.tempFieldHarvest != null)
                isChanged = this.harvestController.fieldHarvest.Compare(this.harvestController.tempFieldHarvest);

            bool isChangedSessionDetails = false;

            // This flag is also set when only the harvest changed, so the dialog below appears
            // when either object differs from its snapshot.
            if (isChanged || (this.tempSessionDetails != null && ViewModelBag.CurrentSessionTask.Compare(this.tempSessionDetails, false)))
            {
                isChangedSessionDetails = true;
            }

            if (isChanged || isChangedSessionDetails)
            {
                // Create dialog to confirm save
                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                // Three answers: Cancel keeps the user on the page, Yes saves and closes, No
                // discards the changes and closes.
                alert.SetMessage(Resource.String.unsavedDataMessage);

                // On "Cancel"
                alert.SetPositiveButton(GetString(Resource.String.cancelCaps), new EventHandler<DialogClickEventArgs>
                (
                    (a, b) => { }
                ));

                // On "Yes"
                alert.SetNegativeButton(GetString(Resource.String.yesCaps), new EventHandler<DialogClickEventArgs>
                (
                    (a, b) =>
                    {
                        // forceClose closes the page even for an Incomplete task, but only if
                        // validation passes; if it fails, Save stays on the page and SaveToDb
                        // switches to the first tab.
                        Save(doValidation: true, forceClose: true);
                    }
                ));

                // On "No"
                alert.SetNeutralButton(GetString(Resource.String.noCaps), new EventHandler<DialogClickEventArgs>
                (
                    (a, b) =>
                    {
                        // Throw away any saved data and allow activity to close
                        if (isChanged && this.harvestController.tempFieldHarvest.Id != 0)
                        {
                            // The harvest is reverted only when it was stored before (Id not 0); a
                            // harvest never saved has nothing to revert to.
                            harvestController.fieldHarvest.Revert(this.harvestController.tempFieldHarvest);
                        }
                        // The session is reverted only when it changed and is not new.
                        if (ViewModelBag.CurrentSessionTask.Compare(this.tempSessionDetails, false) && !ViewModelBag.CurrentSessionTask.isNew)
                        {
                            ViewModelBag.CurrentSessionTask.Revert(this.tempSessionDetails);
                        }
                        ViewModelBag.ResetSessionData();
                        Activity.Finish();
                    }
                ));

                Android.App.Dialog alertMessage = alert.Show();
                ActivityHelper.SetFont(alertMessage);
            }
            else if (ViewModelBag.CurrentSessionTask.isNew && SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID, "Harvest", this.harvestController.fieldHarvest.Id))
            {
                // Create dialog to confirm save
                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                // Reached when nothing differs from the snapshots, but the session is new and
                // IsMoreDataPresent reports data for it. Yes saves without forcing the close; No
                // discards through DeleteOnCancelIfNew.
                alert.SetMessage(Resource.String.unsavedDataMessage);

                // On "Cancel"
                alert.SetPositiveButton(GetString(Resource.String.cancelCaps), new EventHandler<DialogClickEventArgs>
                (
                    (a, b) => { }
                ));

                // On "Yes"
                alert.SetNegativeButton(GetString(Resource.String.yesCaps), new EventHandler<DialogClickEventArgs>
                (
                    (a, b) => { Save(doValidation: true, forceClose: false); }
                ));

                // On "No"
                alert.SetNeutralButton(GetString(Resource.String.noCaps), new EventHandler<DialogClickEventArgs>
                (
                    (a, b) =>
                    {
                        // Throw away any saved data and allow activity to close
                        this.DeleteOnCancelIfNew();
                    }
                ));

                Android.App.Dialog alertMessage = alert.Show();
                ActivityHelper.SetFont(alertMessage);

            }
            else if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.CurrentSessionTask.StsId == (int)TaskStatus.Incomplete) //check status of session
            {
                // A new Incomplete session with no changes and no other data is discarded without
                // asking.
                this.DeleteOnCancelIfNew();
            }
            else
            {
                // Nothing to save or discard: the page closes and returns the tab index, as Save
                // does when it closes.
                ViewModelBag.ResetSessionData();
                //to return back to previous Tab, Setting this Result will reTrigger onResume
                Intent intentForImageCapture = new Intent();
                intentForImageCapture.PutExtra("TabIndex", (int)((FieldTaskActivity)Activity).tabIndex);
                Activity.SetResult(Android.App.Result.Ok, intentForImageCapture);
                Activity.Finish();
            }
        }

        private void DeleteOnCancelIfNew()
        {
            // A new task in a work-order group is cancelled through MultiSessionWOHelper. Any
            // other task, including one that is not new, falls through to DeleteSession.
            if (ViewModelBag.CurrentSessionTask.isNew)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)// if this is null then task is local task/offline not started
                {
                    Activity.RunOnUiThread(async () =>
                    {
                        await MultiSessionWOHelper.CancelWorkorder(ViewModelBag.CurrentSessionTask, ViewModelBag.AccountId);
                        ViewModelBag.ResetSessionData();
                        Activity.Finish();

                        return;
                    });
                    // Returning here keeps the code from reaching DeleteSession while the cancel
                    // is still pending; the lambda resets and closes once the cancel completes.
                    return;
                }
            }
            // The session is deleted and the shared data cleared before the page closes.
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        /// <summary>
        /// Verifies access type based on business rules and config settings
        /// </summary>
        private void VerifyAccessType()
        {
            // Two access checks run with the same account, year, farm and field values but
            // different resource numbers. The second gives the work-order access level.
            // CurrentFarm must be set, and the view must be inflated for the layout update below.
            AuthorizationManager authorizationManager = new AuthorizationManager();
            this.accessType = authorizationManager.CheckAccountAndResourceAccess(11, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
            accessTypeForWorkOrder = authorizationManager.CheckAccountAndResourceAccess(18, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);

            // Check Work Order AccessType
            // If the Work Order is locked, override the access type and make it Read
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Locked || this.isViewLocked)
            {
                // && binds tighter than ||, so the lock flag forces Read even when there is no
                // current session.
                this.accessType = AccessType.Read;
            }

            // Anything below Write puts the whole form container into read-only mode; Write puts
            // it back into the editable mode.
            if (this.accessType != AccessType.Write)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.LayoutContainer));
            }
            else
            {
                ActivityHelper.SetViewForWriteOnly(view.FindViewById<LinearLayout>(Resource.Id.LayoutContainer));
            }
        }

        /// <summary>
        /// Comments field callback when you tap the Done button on the keyboard
        /// </summary>
        private void CommentsEntered(string text)
        {
            // The comment is kept in the harvest and in the session notes, so it reaches both
            // records when saved.
            this.harvestController.fieldHarvest.Comments = text;
            if (ViewModelBag.CurrentSessionTask != null)
            {
                ViewModelBag.CurrentSessionTask.Notes = text;
            }
            this.txtComments.Text = text;
        }

        private void etTotalAreaValue_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            // MitevexConvert.ToDecimal is applied to empty text too; the branch below then falls
            // back to the field area, with 0 when the field has none.
            decimal displayArea = MitevexConvert.ToDecimal(this.summaryController.etTotalAreaValue.Text);

            // The harvest area is nullable, so a harvest without an area always counts as changed.
            // If the box shows "12.5" and the harvest already holds 12.5, nothing happens.
            if (displayArea != this.harvestController.fieldHarvest.DisplayArea)
            {
                if (!string.IsNullOrEmpty(summaryController.etTotalAreaValue.Text))
                {
                    this.harvestController.fieldHarvest.DisplayArea = MitevexConvert.ToDecimal(summaryController.etTotalAreaValue.Text);
                    ViewModelBag.CurrentSessionTask.DisplayArea = MitevexConvert.ToDecimal(summaryController.etTotalAreaValue.Text);
                }
                else
                {
                    // An emptied box falls back to the field's area, or 0 when the field has none.
                    this.harvestController.fieldHarvest.DisplayArea = this.fieldDetails.DisplayArea.GetValueOrDefault();
                    ViewModelBag.CurrentSessionTask.DisplayArea = this.fieldDetails.DisplayArea.GetValueOrDefault();
                }

                // The harvest controller is told after both the harvest and the session hold the
                // new area.
                this.harvestController.HarvestAreaChanged();
            }
        }

        /// <summary>
        /// No prompt is shown when any fertilizer on the session has a ZonId. Otherwise the user is
        /// asked only once per fragment, and the answer is reused on later calls.
        /// </summary>
        public void ShowUpdateAreaAlert(string area)
        {
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Fertilizers != null)
            {
                if (ViewModelBag.CurrentSessionTask.Fertilizers.Where(x => x.ZonId != null).Select(x => x).Any())
                    return;
            }

            // First call: Yes stores 1 and updates the materials, and No stores 0 and only
            // refreshes the host's count. Later calls repeat the stored choice without asking.
            if (hasUserConfirmedUpdate == -1)
            {
                ActivityHelper.ShowYesNoAlertDialog(Activity,
                        () =>
                        {
                            hasUserConfirmedUpdate = 1;
                            UpdateAreaInEquipments(area);
                        },
                        () =>
                        {
                            ((FieldTaskActivity)this.Activity).SetCount();
                            hasUserConfirmedUpdate = 0;
                        },
                        Title: null, Message: GetString(Resource.String.savedAreaChangedMessage),
                        YesTxt: GetString(Resource.String.update)
                );
            }
            else if (hasUserConfirmedUpdate == 1)
            {
                UpdateAreaInEquipments(area);
            }
            else if (hasUserConfirmedUpdate == 0)
            {
                ((FieldTaskActivity)this.Activity).SetCount();

            }
        }

        private void UpdateAreaInEquipments(string areaValue)
        {
            // The area text is parsed again here, so the caller passes the same text the user
            // typed.
            decimal displayArea = MitevexConvert.ToDecimal(areaValue);
            if (ViewModelBag.CurrentSessionTask != null)
            {
                // The new area is applied to every material of the session, then the host
                // refreshes its count.
                ViewModelBag.CurrentSessionTask.UpdateAreaToAllMaterials(displayArea);
                ((FieldTaskActivity)this.Activity).SetCount();
            }
        }

        /// <summary>
        /// Unlike GetData, this replaces the snapshot every time, so it always matches the session
        /// as it is now, farm files included.
        /// </summary>
        public void UpdateTempSessionDetails()
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                tempSessionDetails = ViewModelBag.CurrentSessionTask.Clone();
                tempSessionDetails.GetFarmFiles(ViewModelBag.CurrentSessionTask.ID);
            }
        }
    }
}
