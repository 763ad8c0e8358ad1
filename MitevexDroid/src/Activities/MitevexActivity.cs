/*
 * Provides the shared base for the app's screens. OnCreate opens the system and account databases
 * and restores the static ViewModelBag session, then Init calls the subclass hooks FindViews,
 * GetData and Bind in that order. OnResume calls Refresh, and on later resumes also
 * GetRefreshableData and ReBind. Access checks set accessType and accessTypeForWorkOrder, which
 * make layouts read only and set menu item alpha, enabled and visible state; the field-approval
 * lock adds an overlay that an online state transition can clear. List screens fill data on a
 * worker task and dismiss the loading dialog on the list view's first layout pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.IO;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using AndroidX.Core.App;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.ViewPager.Widget;
using AndroidX.Core.Content;
using Newtonsoft.Json;
using Mitevex.Droid.Util;
using Mitevex.Sync.Models;
using Android.Views.InputMethods;
using Android.Views.Accessibility;


namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// Abstract base that subclasses complete by implementing the data and binding hooks; it is
    /// also the permission helper's callback target and a one-shot layout listener on its list
    /// views.
    /// </summary>
    public abstract class MitevexActivity : Activity, PermissionHelper.PermissionInterface, View.IOnLayoutChangeListener
    {
        #region Internal Class Definitions

        /// <summary>
        /// Positions in the options menu, used as indices for IMenu.GetItem, so they match only
        /// menus whose items are inflated in this order.
        /// </summary>
        public enum MenuIcons
        {
            AddWorkOrder = 0,
            AddSession = 1,
            DeleteSession = 2
        }

        /// <summary>
        /// Menu item positions for a menu whose first item is the filter.
        /// </summary>
        public enum MenuIconsWO
        {
            Filter = 0,
            AddWorkOrder = 1,
            CropEdit = 2
        }

        /// <summary>
        /// Position of the single item in a one-item menu; UpdateSaveMenuIcon uses index 0.
        /// </summary>
        public enum OneMenuIcon
        {
            Save = 0
        }

        /// <summary>
        /// Positions for a menu holding a save item followed by a delete item.
        /// </summary>
        public enum TwoMenuIcon
        {
            Save = 0, 
            Delete = 1
        }

        #endregion
        #region Variables Declaration

        /// <summary>
        /// Copy of the permission set last recorded by one of the Check...Permission methods;
        /// OnActivityResult re-checks it for request code 1111.
        /// </summary>
        private string[] permissionList;
        /// <summary>
        /// Holds the phone number, SMS target or photo directory between the permission check and
        /// onAllowPermission, so the granted action reuses it. Only one value is kept, so a later
        /// check overwrites an earlier pending one.
        /// </summary>
        protected string _numberOrPath = "";
        /// <summary>
        /// Theme captured in Init; OnResume recreates the activity when the current theme no longer
        /// matches it.
        /// </summary>
        protected ActivityHelper.Theme activityTheme;
        private LocationManager locationManager;
        /// <summary>
        /// Keeps the local location receiver from being registered or unregistered twice.
        /// </summary>
        private bool isBroadcastRegistered;
        /// <summary>
        /// Last title tracked as a page, so setting the same title again is not tracked a second
        /// time.
        /// </summary>
        private string _currentTitle = string.Empty;
        /// <summary>
        /// Access to the current resource, set by CheckForViewAccess; anything other than ReadWrite
        /// makes parentLayout read only and dims the menu items.
        /// </summary>
        public AccessType accessType;
        /// <summary>
        /// Set from resource 18 only when the work order module is enabled for the farm; otherwise
        /// NoAccess, which hides the AddWorkOrder item.
        /// </summary>
        public AccessType accessTypeForWorkOrder;
        /// <summary>
        /// Every field record sharing the current field's parent, one per crop year, before access
        /// filtering.
        /// </summary>
        public List<FieldDetailViewModel> fieldDetailYears;
        /// <summary>
        /// Subset of fieldDetailYears the account may access, ordered by crop year; the year
        /// pager's pages map to its indices.
        /// </summary>
        public List<FieldDetailViewModel> yearsList;
        public FieldDetailViewModel fieldDetails;
        /// <summary>
        /// Page index chosen by SetPagerYear, 0 when no year matches.
        /// </summary>
        protected int pagerPosition;
        protected ViewPager yearsPager;
        protected ListView listView;
        protected ExpandableListView expandableListView;
        /// <summary>
        /// isActivityPaused is set in OnPause; OnResume returns early while it is set and
        /// progressDialog is showing. When isForceSync is set, OnCreate does not launch the terms
        /// page.
        /// </summary>
        protected bool isForceSync, isActivityPaused;
        protected Android.App.ProgressDialog progressDialog = null;
        protected bool isCostComponentEnabled;
        protected bool isAlertToBeShown;
        /// <summary>
        /// False until the first OnResume finishes; it separates the first load, bound through
        /// Init, from later returns, which reload through GetRefreshableData and ReBind.
        /// </summary>
        protected bool hasResumed;
        /// <summary>
        /// Stored by CheckLocationPermission; InitializeLocationManager registers the receiver and
        /// starts updates only when this is true.
        /// </summary>
        private bool startLocationService;
        /// <summary>
        /// This flag is used as a toggle to restart every activity after returning from Terms and Conditions page.
        /// </summary>
        public bool ReturnOnResume;
        /// <summary>
        /// A subclass can set this to false before base OnCreate runs so that no account database
        /// instance is created.
        /// </summary>
        protected bool shouldInitializeDatabase = true;
        /// <summary>
        /// Root view searched for the lock overlay in Init, so FindViews must assign it when the
        /// farm has approval access and a field is selected.
        /// </summary>
        public View view;
        /// <summary>
        /// Layout handed to the read-only and write helpers; UnlockField skips the layout change
        /// when it is null.
        /// </summary>
        public ViewGroup parentLayout;
        /// <summary>
        /// Options menu as assigned by the subclass; several menu methods here skip their work
        /// while it is null.
        /// </summary>
        public IMenu menu;
        /// <summary>
        /// Loading dialog that cannot be cancelled. While it shows, Init skips Bind, OnResume skips
        /// ReBind and UnlockField skips rebinding adaptors; the first list layout pass dismisses
        /// it.
        /// </summary>
        public ProgressDialog pdLoading;
        public bool Threadit = true;

        /// <summary>
        /// Receiver whose DataReceived event is wired to HandleLocationChanged in Init and
        /// registered by StartLocationUpdates.
        /// </summary>
        private MitevexLocationService.LocationChangeBroadcastReceiver locationChangeBroadCastReciever;
        /// <summary>
        /// Lock overlay, looked up only when the farm has approval access and a field is selected;
        /// CheckForViewLocked falls back to accessType alone when it is null.
        /// </summary>
        private View fieldLockView;
        private TextView tvFieldError;
        /// <summary>
        /// Copied from the current farm in Init; stays false when no farm is selected.
        /// </summary>
        public bool HasFieldApprovalAccess;
        /// <summary>
        /// True when the field is approved, or when access is not ReadWrite; LockMenuItems disables
        /// items only when this and HasFieldApprovalAccess both hold.
        /// </summary>
        public bool isViewLocked;
        /// <summary>
        /// Approver record loaded by FillFieldApproverInfo; null means no approver, which lets an
        /// unlock proceed, and UnlockField resets it to null.
        /// </summary>
        private FieldAuditViewModel fieldAudited;

        #endregion

        public MitevexActivity()
        {
        }

        /// <summary>
        /// Constructor the runtime uses when wrapping an existing Java instance.
        /// </summary>
        public MitevexActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #region Public Virtual Methods

        /// <summary>
        /// Method to get data from base layer model to populate the view, and will be called either onResume() (or) after data download
        /// </summary>
        public abstract void FindViews();

        /// <summary>
        /// method to fetch data and store it in resource list.
        /// this function gets called once during the oncreate.
        /// </summary>
        public abstract void GetData();

        /// <summary>
        /// method to set entities to instance variables.this method will be called during onResume after the activity gets refreshed.
        /// </summary>
        public abstract void GetRefreshableData();

        /// <summary>
        /// method to initialize Adapters, and bind data to it.
        /// this function gets called during the oncreate.
        /// </summary>
        public abstract void Bind();

        /// <summary>
        /// method to intialize Adapters, and bind data to it. This function gets called in the onResume() (or) after data download
        /// </summary>
        public abstract void ReBind();

        /// <summary>
        /// method to refresh the adapter.
        /// this function gets called in onResume() after GetRefreshableData() has been called, and also after data download.
        /// </summary>
        public abstract void Refresh();

        /// <summary>
        /// Fills ListViewArray, either for years or for the field screens.
        /// </summary>
        public virtual void FillListViewData() { }
        /// <summary>
        /// Gets location from the phone's gps and updates ViewModelBag.
        /// </summary>
        public virtual void UpdateLocation() { }
        /// <summary>
        /// Re-initializes Adaptors.
        /// </summary>
        /// <param name="updateHeader">bool true - to update header title, field name. false - when returning from list screen.</param>
        public virtual void ReBindAdaptors(bool updateHeader = true) { }

        /// <summary>
        /// Called by onAllowPermission once the media storage permission is granted; does nothing
        /// unless overridden.
        /// </summary>
        public virtual void SelectPhoto() { }

        public virtual void SelectOk(object sender, DialogClickEventArgs e) { }

        /// <summary>
        /// Receives the coordinates found by InitializeLocationManager, which are 0.0 and 0.0 when
        /// no provider had a last known location.
        /// </summary>
        public virtual void UpdateLocationInfo(double Latitude, double Longitude) { }


        #endregion

        #region Common Activity Methods
        /// <summary>
        /// Runs in a fixed order: FindViews first because the overlay lookup uses view, the farm's
        /// approval flag before the overlay, the database connection before GetData, and Bind only
        /// when GetData did not leave the loading dialog showing, since async loaders bind in their
        /// own continuation.
        /// </summary>
        public void Init()
        {
                // A new receiver is created on each Init and subscribed before any registration
                // can deliver events.
                locationChangeBroadCastReciever = new Mitevex.Droid.MitevexLocationService.LocationChangeBroadcastReceiver();
                locationChangeBroadCastReciever.DataReceived += HandleLocationChanged;
                activityTheme = ActivityHelper.CurrentTheme;
                // Window features must be requested before content is added, so this runs before
                // FindViews.
                RequestWindowFeature(WindowFeatures.IndeterminateProgress);
                FindViews();
                // With no farm selected HasFieldApprovalAccess stays false, so the lock overlay
                // setup below is skipped.
                if(ViewModelBag.CurrentFarm != null)
                {
                    HasFieldApprovalAccess = ViewModelBag.CurrentFarm.HasFieldApprovalAccess;                    
                }
                if (HasFieldApprovalAccess && ViewModelBag.CurrentField != null)
                {
                    fieldLockView = view.FindViewById<RelativeLayout>(Resource.Id.fieldLockView);
                    if (fieldLockView != null)
                    {
                        tvFieldError = fieldLockView.FindViewById<TextView>(Resource.Id.tvFieldError);
                        // The image view is hooked up with an empty action; the two click handlers
                        // below send both the overlay and the icon to LockViewClick.
                        var iconLockButton = fieldLockView.HookUpImageView(() => { }, Resource.Id.iconLockButton);
                        iconLockButton.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, '\uEA41'.ToString()));
                        fieldLockView.Click += (sender, e) => LockViewClick();
                        iconLockButton.Click += (sender, e) => LockViewClick();
                    }
                    // Loads the approver record now so later lock checks can show who approved the
                    // field.
                    FillFieldApproverInfo();
                }
                pdLoading = new ProgressDialog(this);
                // Initializes the instance whose Track_App_Page is called from OnTitleChanged.
                FAService.GetGASInstance().Initialize(this);
                BraverixLogger.DefaultLogger.Info(Title + " Init");
                pdLoading.SetMessage(GetString(Resource.String.PleaseWaitLoadingData));
                pdLoading.SetCancelable(false);
                // this will allow to add actionbar icon 
                ActionBar.SetIcon(Android.Resource.Color.Transparent);
                ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));
                // Opens the account database connection before GetData reads from it.
                Database.Instance.OpenConnection();
                GetData();
                // When GetData showed the loading dialog, its continuation calls Bind, so calling
                // it here as well would bind twice.
                if (!pdLoading.IsShowing)
                    Bind();
        }

        /// <summary>
        /// Tracks each new title as a page; the comparison with _currentTitle drops repeats of the
        /// same title.
        /// </summary>
        protected override void OnTitleChanged(Java.Lang.ICharSequence title, Android.Graphics.Color color)
        {
            base.OnTitleChanged(title, color);
            if (Title != _currentTitle)
            {
                FAService.GetGASInstance().Track_App_Page(Title);
                _currentTitle = Title;
            }
        }

		/// <summary>
		/// Restores database and session state before the base call and Init, because the static
		/// database instances and ViewModelBag can be empty when the process has been recreated.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{
            BraverixLogger.DefaultLogger.Info($"{Title} OnCreate");
            FileLogger.Instance.LogAndFlush($"{Title} OnCreate");           

            // A null system database means a fresh process: the root path is set, the data
            // directory is created when absent, the system database opened and the saved session
            // state reloaded.
            if (Database.SystemInstance == null)
			{
				ActivityHelper.SetPhoneRootDir(this);
				DirectoryInfo directory = new DirectoryInfo(ViewModelBag.PhoneRootDir + "/SeldeTroMobile");
				if (!directory.Exists)
					directory.Create();

				ViewModelBag.PhoneDatabaseDir = directory + "/";
				Database.SetSystemInstance(new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db"));
				ViewModelBag.RetreiveState();
            }

			// The account database file is named after the account access name; for example an
			// account named "abc" opens PhoneDatabaseDir + "abc.db".
			if (Database.Instance == null && shouldInitializeDatabase)
			{
				Database.SetInstance(new Database(ViewModelBag.PhoneDatabaseDir + ViewModelBag.AccountAccessName + ".db"));
			}

			// The Restore flag is written only by OnSaveInstanceState, so this branch runs only
			// for bundles this class saved.
			if (savedInstanceState != null && savedInstanceState.GetBoolean("Restore", false))
			{
				// The application has been restored from a saved state.
				Log.Info("SeldetroMobile", "Restoring application");
                BraverixLogger.DefaultLogger.Info("Activity - Restoring application");
				try
				{
					string accountName = savedInstanceState.GetString("AccountName", "");
					// Without an account name no account database can be reopened, so the activity
					// finishes.
					if (string.IsNullOrEmpty(accountName))
					{
						Finish();
					}
					else
					{
						ActivityHelper.SetPlatformAndPathDefaults();
						// Reopens the account's databases before the state reload, which reads
						// from them.
						ActivityHelper.SetDatabaseInstances(accountName);
						ViewModelBag.RetreiveState();

	                    // Reintialize after GPU crashes.
	                    if (ViewModelBag.CurrentFarm == null)
	                        ViewModelBag.GetCurrentFarm();
	                    if (ViewModelBag.CurrentField == null)
	                    {
	                        ViewModelBag.CurrentField = new FieldDetailViewModel();
	                        ViewModelBag.CurrentField.Get(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
	                    }
					}
				}
				catch (Exception E)
				{
					// Restore errors are logged and creation continues with the base call.
					Log.Info("SeldetroMobile", "Nope: " + E);
				}
			}

			// Runs after the database setup above so base initialization and Init find the
			// instances in place.
			base.OnCreate(savedInstanceState);

            ActivityHelper.UpdateLocaleBasedOnLanguage();
            
			try
			{
                BraverixLogger.DefaultLogger.Info($"{Title} Init started");
				ActivityHelper.InitializeXamarinForms(this, savedInstanceState);

				// The translation handler is shared; it is assigned only once, by the first
				// activity to get here.
				if (TranslateHelper.Instance.Handler == null)
				{
					TranslateHelper.Instance.Handler = new TranslateService();
				}

				Init();

				// This is to identify force start of the activity
				if (!isForceSync)
				{
					ActivityHelper.LaunchTermsAndConditionsPage(this);
				}
			}
			catch (Exception E)
			{
				// Any failure during setup is logged rather than rethrown, so the activity stays
				// open.
				Log.Info("SeldetroMobile", Title + " Init failed: " + E);
                BraverixLogger.DefaultLogger.LogException(E);
			}				
		}

		/// <summary>
		/// Marks the bundle with Restore and the account name so OnCreate can reopen the account
		/// database, then persists ViewModelBag.
		/// </summary>
		protected override void OnSaveInstanceState(Bundle outState)
		{
            BraverixLogger.DefaultLogger.Info($"{Title} OnSaveInstanceState");
            base.OnSaveInstanceState(outState);
			
			outState.PutBoolean("Restore", true);
			outState.PutString("AccountName", ViewModelBag.AccountAccessName);

			ViewModelBag.SaveState();
		}

		protected override void OnResume()
		{
            BraverixLogger.DefaultLogger.Info($"{Title} OnResume");
            base.OnResume();

			// Returns before any refresh while a progress dialog from before the pause is still
			// showing.
			if (progressDialog != null && progressDialog.IsShowing && isActivityPaused) // remember to turn it off when the event died off
				return;

			// Recreate rebuilds the activity with the new theme.
			if (ActivityHelper.CurrentTheme != activityTheme)
				Recreate();

            //The code below will fetch only the value list from the database that is already shown when we start the form
            Refresh();

			// The first resume directly follows Init, which already loaded and bound the data, so
			// this reload only runs on later resumes.
			if (hasResumed)
			{
				// The null-conditional call tolerates an activity that created no account
				// database.
				Database.Instance?.OpenConnection();
				GetRefreshableData();
				// While the loading dialog shows, the loader's continuation rebinds, so ReBind
				// runs here only when it is dismissed.
				if (pdLoading != null && !pdLoading.IsShowing)
				{
					//Added the below call so that when the form in open and the user downloads, the data gets refreshed
					ReBind();
				}
			}
			hasResumed = true;
		}

		/// <summary>
		/// Reloads the path defaults and the saved ViewModelBag state before the activity returns
		/// to the foreground.
		/// </summary>
		protected override void OnRestart()
		{
            BraverixLogger.DefaultLogger.Info($"{Title} OnRestart");
            base.OnRestart();
			ActivityHelper.SetPlatformAndPathDefaults();
			ViewModelBag.RetreiveState();
		}

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            BraverixLogger.DefaultLogger.Info($"{Title} OnRestoreInstanceState");
            base.OnRestoreInstanceState(savedInstanceState);
            // Initializes the forms layer again with the restored bundle.
            ActivityHelper.InitializeXamarinForms(this, savedInstanceState);
        }

        protected override void OnPause()
		{
            BraverixLogger.DefaultLogger.Info($"{Title} OnPause");
            base.OnPause();
			// Saves ViewModelBag so a restart or another activity reads the current session.
			ViewModelBag.SaveState();
			isActivityPaused = true;
		}

		protected override void OnStop()
		{
            BraverixLogger.DefaultLogger.Info($"{Title} OnStop");
            base.OnStop();
		}

		public override void OnLowMemory()
		{
			BraverixLogger.DefaultLogger.Info($"{Title} is on low memory");
			base.OnLowMemory();
		}

		/// <summary>
		/// Method to allow lock the view
		/// </summary>
		public virtual void UnLockMenuItems()
		{
			// Only the AddWorkOrder position changes: alpha 100 out of 255 dims it, and it is
			// disabled unless accessType is ReadWrite.
			if (menu != null)
			{
				if (accessType != AccessType.ReadWrite)
				{
					menu.GetItem((int)MenuIcons.AddWorkOrder).Icon.SetAlpha(100);
					menu.GetItem((int)MenuIcons.AddWorkOrder).SetEnabled(false);
				}
				else
				{
					menu.GetItem((int)MenuIcons.AddWorkOrder).Icon.SetAlpha(255);
					menu.GetItem((int)MenuIcons.AddWorkOrder).SetEnabled(true);
				}
			}
		}

		/// <summary>
		/// Method to allow verify the access type.
		/// </summary>
		public virtual void VerifyAccessType()
		{

		}

		/// <summary>
		/// Method to allow access for the view based access defined
		/// </summary>
		public void CheckForViewAccess(int ResourceId, bool isCheckForViewLocked = false)
		{
			// Reads ViewModelBag.CurrentFarm without a null check, so a farm must be selected;
			// GetValueOrDefault passes 0 when the company id is null.
			AuthorizationManager am = new AuthorizationManager();
			//Verify access type
			accessType = am.CheckAccountAndResourceAccess(ResourceId, ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
				ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
            // Work order access is looked up only when the module is enabled for this farm and
            // company; otherwise NoAccess, which UpdateMenuItemsByAccess turns into a hidden item.
            if (ModuleAccessView.CheckAccess("MDL-WORK-ORDERS", ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
			{
				accessTypeForWorkOrder = am.CheckAccountAndResourceAccess(18, ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
					ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
			}
			else
			{
				accessTypeForWorkOrder = AccessType.NoAccess;
			}
			VerifyAccessTypeForCost();
			// A view-only session task lowers access to ReadOnly even when the resource check
			// granted ReadWrite.
			if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
			{
				accessType = AccessType.ReadOnly;
			}
			if (accessType != AccessType.ReadWrite)
			{
				ActivityHelper.SetViewForReadOnly(parentLayout);
			}
			// The lock check runs last so that it sees the final accessType.
			if (isCheckForViewLocked)
			{
				CheckForViewLocked();
			}
		}

		public void VerifyAccessTypeForCost()
		{
			// Copies the shared cost flag into the instance field used by subclasses.
			isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;
		}

        public void LockViewClick()
        {
            // Reads fieldDetails, so it must be loaded, for example by FillCommonActivityData,
            // before the overlay is tapped; when unlocking is disabled the tap does nothing.
            if (fieldDetails.UnlockFieldEnabled)
                UnlockFieldConfirmation();
        }

        public void UnlockFieldConfirmation()
        {
            // OK runs InitiateUnlockField; cancel does nothing.
            ActivityHelper.ShowAlertDialog(this, 
                InitiateUnlockField, 
                () => { },
                GetString(Resource.String.CaptionUnlockField),
                FieldTranslationHelper.TranslateFieldString("fieldunlockedConfirmation", this)
            );
        }

        private void InitiateUnlockField()
        {
            // The transition needs a connection; offline, only a message is shown.
            if (ActivityHelper.IsConnectedToInternet(this))
            {
                new Thread(() => 
                {
                    // Blocking on Result happens on the new thread, so the UI thread stays
                    // responsive while the state transition runs.
                    var result = ActivityHelper.ApplyStateTransistion(true, this).Result;

                    // A null result shows an error with a retry button that calls this method
                    // again.
                    if(result == null)
                    {   
                        AlertDialog.Builder builder = new AlertDialog.Builder(this);
                        builder.SetTitle(Resource.String.OopsTryAgain);
                        builder.SetMessage(Resource.String.unknownErrorOccurred);
                        builder.SetPositiveButton(GetString(Resource.String.msgOk), (a, b) => { });
                        builder.SetNegativeButton(GetString(Resource.String.retry), (a, b) => InitiateUnlockField());
                        
                        // Showing a dialog must happen on the UI thread.
                        RunOnUiThread(() =>
                        {
                            ActivityHelper.SetFont(builder.Show());
                        });
                        return;
                    }

                    // Stored approval errors are cleared once any result arrives, before IsSuccess
                    // is checked.
                    ViewModelBag.FieldApprovalErrors = null;
                    if (result.IsSuccess)
                    {
                        // Reloads the approver: if none remains the field is unlocked; otherwise
                        // the overlay shows who still holds the approval.
                        FillFieldApproverInfo();
                        if(fieldAudited == null) 
                        {
                            RunOnUiThread(() => UnlockField());
                        }
                        else
                        {
                            // The stored time is converted to local time and formatted as a
                            // year-month-day date and an hour:minute time with AM or PM.
                            var utcDate = fieldAudited.DateTime.ToLocalTime();
                            var errorText = string.Format(FieldTranslationHelper.TranslateFieldString("fieldLockedError", this), fieldAudited.FullName, utcDate.ToString("yyyy-MM-dd"), utcDate.ToString("h:mm tt"));
                            RunOnUiThread(() => tvFieldError.Text = errorText);
                        }
                    }
                }).Start();
            }
            else
            {
                RunOnUiThread(() => {
                    ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.MessageConfirmTitle), GetString(Resource.String.MessageMobileOffline));
                });
            }
        }

        private void UnlockField()
        {
            // Hides the overlay, then restores the layout by accessType, so a read-only user stays
            // read-only after an approval is removed.
            fieldLockView.Visibility = ViewStates.Gone;
            if (parentLayout != null)
            {
                if (accessType == AccessType.ReadWrite)
                {
                    ActivityHelper.SetViewForWriteOnly(parentLayout);
                    isViewLocked = false;
                }
                else
                {
                    ActivityHelper.SetViewForReadOnly(parentLayout);
                    isViewLocked = true;
                }
            }

            // Menu state is recomputed because isViewLocked may have changed above.
            UnLockMenuItems();

            // Adaptors are rebound only when no load is running; the layout listener dismisses the
            // dialog after the list draws.
            ReBind();
            if (!pdLoading.IsShowing)
            {
                ReBindAdaptors(false);
                if (listView != null)
                    listView.AddOnLayoutChangeListener(this);
                if (expandableListView != null)
                    expandableListView.AddOnLayoutChangeListener(this);
            }
            fieldAudited = null;
        }

		/// <summary>
		/// Method to allow lock the view read only
		/// </summary>
        public void CheckForViewLocked()
        {
            if (fieldLockView != null)
            {
                if (HasFieldApprovalAccess)
                {
                    isViewLocked = FieldAuditViewModel.HasApproval(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                    if (isViewLocked)
                    {
                        ActivityHelper.SetViewForReadOnly(parentLayout);
                        fieldLockView.Visibility = ViewStates.Visible;
                        FillFieldApproverInfo();
                        // When unlocking is disabled for the field, the work-order message is
                        // shown instead of the approver's name and time.
                        if (fieldAudited != null)
                        {
                            if (!ViewModelBag.CurrentField.UnlockFieldEnabled)
                                tvFieldError.Text = GetString(Resource.String.FieldSentForWorkOrder);
                            else
                            {
                                var utcDate = fieldAudited.DateTime.ToLocalTime();
                                tvFieldError.Text = string.Format(FieldTranslationHelper.TranslateFieldString("fieldLockedError", this), fieldAudited.FullName, utcDate.ToString("yyyy-MM-dd"), utcDate.ToString("h:mm tt"));
                            }
                        }
                    }
                    else
                    {
                        // An unapproved field goes through UnlockField, which also rebinds and
                        // refreshes the menu.
                        UnlockField();
                    }
                }
                else
                {
                    fieldLockView.Visibility = ViewStates.Gone;
                    if (accessType == AccessType.ReadWrite)
                        isViewLocked = false;
                    else
                        isViewLocked = true;
                }
            }
            else
            {
                if (accessType == AccessType.ReadWrite)
                    isViewLocked = false;
                else
                    isViewLocked = true;
            }            
        }

		/// <summary>
		/// Method to update the save menu icon.
		/// </summary>
		/// <param name="isRead">If set to <c>true</c> is read.</param>
		public void UpdateSaveMenuIcon(bool isRead)
		{
			if (isRead)
			{
				menu.GetItem((int)OneMenuIcon.Save).Icon.SetAlpha(100);
				menu.GetItem((int)OneMenuIcon.Save).SetEnabled(false);
			}
			else
			{
				menu.GetItem((int)OneMenuIcon.Save).Icon.SetAlpha(255);
				menu.GetItem((int)OneMenuIcon.Save).SetEnabled(true);
			}
		}

		/// <summary>
		/// Method to update the menu state.
		/// </summary>
		public void UpdateMenuItemsByAccess()
		{
			// AddWorkOrder follows accessTypeForWorkOrder: ReadWrite enables it, ReadOnly dims it
			// without changing its enabled state, and anything else hides it.
			if (menu != null)
			{
				if (accessTypeForWorkOrder == AccessType.ReadWrite)
				{
					menu.GetItem((int)MenuIcons.AddWorkOrder).Icon.SetAlpha(255);
					menu.GetItem((int)MenuIcons.AddWorkOrder).SetEnabled(true);
				}
				else if (accessTypeForWorkOrder == AccessType.ReadOnly)
				{
					menu.GetItem((int)MenuIcons.AddWorkOrder).Icon.SetAlpha(100);
				}
				else
				{
					menu.GetItem((int)MenuIcons.AddWorkOrder).SetVisible(false);
				}
				// Every other item follows accessType; the loops skip the AddWorkOrder index so
				// its state set above is kept.
				if (accessType != AccessType.ReadWrite)
				{
					for (int i = 0; i < menu.Size(); i++)
					{
						if (i != (int)MenuIcons.AddWorkOrder)
						{
                            menu.GetItem(i).SetEnabled(false);
                            menu.GetItem(i).Icon.Alpha = 100;
						}
					}
				}
				else
				{
					for (int i = 0; i < menu.Size(); i++)
					{
						if (i != (int)MenuIcons.AddWorkOrder)
						{
							menu.GetItem(i).Icon.SetAlpha(255);
							menu.GetItem(i).SetEnabled(true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Method lock the view
		/// </summary>
        public virtual void LockMenuItems()
        {
            // Only visible items are dimmed and disabled; hidden items are left as they are.
            if (isViewLocked && HasFieldApprovalAccess)
            {
                if (menu != null)
                {
                    for (int i = 0; i < menu.Size(); i++)
                    {
                        if (menu.GetItem(i).IsVisible)
                        {
                            menu.GetItem(i).SetEnabled(false);
                            menu.GetItem(i).Icon.Alpha = 100;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Order matters: access is checked, the unlock pass then sets AddWorkOrder from it, and
		/// the lock pass can disable it again.
		/// </summary>
		public void LoadMenuItems()
		{
			VerifyAccessType();
			UnLockMenuItems();
			LockMenuItems();
		}

		public void CheckForMenuItems()
		{
			// CheckForViewLocked runs first so isViewLocked is current before the lock pass.
			CheckForViewLocked();
			UnLockMenuItems();
			LockMenuItems();
		}

		public void VerifyAccessForYears(int resourceId)
		{
			// Starts empty, so a null or empty fieldDetailYears leaves no accessible years.
			yearsList = new List<FieldDetailViewModel>();
			if (fieldDetailYears != null && fieldDetailYears.Count > 0)
			{
				AuthorizationManager am = new AuthorizationManager();
				List<int> cropYears = fieldDetailYears.Select(x => x.CropYear).ToList();
				// Access for all crop years is checked in one call; years absent from the returned
				// dictionary are dropped because only its entries are iterated.
				Dictionary<int, AccessType> yearAccess = am.CheckAccountAndResourceAccesses(resourceId,
					ViewModelBag.AccountId, cropYears, ViewModelBag.FarmMasterId,
                    ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
				foreach (var accessTypeForYear in yearAccess)
				{
					List<FieldDetailViewModel> fields = fieldDetailYears.Where(x =>
					   x.CropYear == accessTypeForYear.Key).ToList();
					// For example, with records for three crop years where one returns NoAccess,
					// yearsList gets the other two, sorted by CropYear below.
					if (accessTypeForYear.Value != AccessType.NoAccess && fields.Any())
					{
						yearsList.AddRange(fields);
					}
				}
				yearsList = (Mitevex.Droid.Util.OrderByHelper.OrderBy(yearsList, "CropYear")).ToList();
			}
		}

		/// <summary>
		/// Records the SMS permission set and the target, then opens the messaging screen directly.
		/// </summary>
		protected void CheckSmsPermission(string message)
		{
			InitializePermissionlist(PermissionHelper.PermissionSms);
			_numberOrPath = message;
			Message(_numberOrPath);
		}

		/// <summary>
		/// Records the call permission set and the number, then opens the dialer directly.
		/// </summary>
		protected void CheckCallPermission(string number)
		{
			InitializePermissionlist(PermissionHelper.PermissionCall);
			_numberOrPath = number;
			Call(_numberOrPath);
		}

		/// <summary>
		/// Stores the photo directory so onAllowPermission can pass it to TakePhotoAsync once the
		/// camera permission is confirmed.
		/// </summary>
		protected void CheckCameraPermission(string dir)
		{
			InitializePermissionlist(PermissionHelper.PermissionCamera);
			_numberOrPath = dir;
			PermissionHelper.hasPermission(this, PermissionHelper.PermissionCamera);
		}

		protected void CheckStorageMediaPermission()
		{
			InitializePermissionlist(PermissionHelper.PermissionMediaStorage);
			PermissionHelper.hasPermission(this, PermissionHelper.PermissionMediaStorage);
		}

        protected void CheckLocationPermission(bool startLocationService = true)
		{
            // Stored for InitializeLocationManager, which runs after the permission is granted.
            this.startLocationService = startLocationService;
			InitializePermissionlist(PermissionHelper.PermissionsLocation);
			PermissionHelper.hasPermission(this, PermissionHelper.PermissionsLocation);
		}
		private void InitializePermissionlist(string[] permissions)
		{
			// Copies the helper's array into a new array of the same length.
			permissionList = new string[permissions.Length];
			permissions.CopyTo(permissionList, 0);
		}

		protected virtual void Call(string number)
		{
			// An empty number does nothing; ActionDial opens the dialer with the number filled in
			// without placing the call.
			if (number != "")
			{
				Intent intent = new Intent(Intent.ActionDial);
				intent.SetData(Android.Net.Uri.FromParts("tel", number, null));
				try
				{
					StartActivity(intent);
				}
				catch (Exception e)
				{
					// A failure to start the activity, such as no matching app, is logged instead
					// of thrown.
					BraverixLogger.DefaultLogger.LogException(e);
				}
			}
		}

		protected virtual void Message(string number)
		{
			// An empty target does nothing; the smsto URI opens a new message addressed to the
			// given number.
			if (number != "")
			{
				Intent intent = new Intent(Intent.ActionSendto);
				intent.SetData(Android.Net.Uri.Parse("smsto:" + number));
				try
				{
					StartActivity(intent);
				}
				catch (Exception e)
				{
					BraverixLogger.DefaultLogger.LogException(e);
				}
			}
		}

		protected void TakePhotoAsync(string dir)
		{
			var eventidIntent = new Intent(MediaStore.ActionImageCapture);
			// A new file with a GUID name is created in dir and kept in BitmapUtils.TempFile.
			BitmapUtils.TempFile = new Java.IO.File(dir, $"{Guid.NewGuid()}.jpg");
			// The camera writes to a content URI from the package's file provider; the authority
			// must match a provider declared for this package.
			eventidIntent.PutExtra(MediaStore.ExtraOutput, FileProvider.GetUriForFile(this, $"{PackageName}.fileprovider", BitmapUtils.TempFile));
			StartActivityForResult(eventidIntent, 0);
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
		{
			// The permission helper handles the results before the base handling runs.
			PermissionHelper.OnRequestPermissionsResult(this, requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		public virtual void onAllowPermission(string permissions)
		{
			// Dispatches on the granted permission string; strings matching none of these cases
			// are ignored.
			if (permissions.Equals(Android.Manifest.Permission.CallPhone))
			{
				Call(_numberOrPath);
			}
			else if (permissions.Equals(Android.Manifest.Permission.SendSms))
			{
				Message(_numberOrPath);
			}
			else if (permissions.Equals(Android.Manifest.Permission.Camera))
			{
				TakePhotoAsync(_numberOrPath);
			}
			else if (permissions.Equals(Android.Manifest.Permission.AccessFineLocation))
			{
				// The location manager must exist before UpdateLocation reads from it.
				InitializeLocationManager();
				UpdateLocation();
			}
			else if (permissions.Equals(PermissionHelper.PermissionMediaStorage[0]))
			{
				SelectPhoto();
			}
		}

		public virtual void InitializeLocationManager()
		{
            // Registers the receiver and starts updates only when the last location permission
            // check asked for it.
            if (startLocationService)
            {
                StartLocationUpdates();
            }
			if (locationManager == null)
			{
				locationManager = (LocationManager)GetSystemService(LocationService);
			}
			var latitude = 0.0;
			var longitude = 0.0;
			if (locationManager != null)
			{
				// With false, disabled providers are included too; the first provider in list
				// order with a last known location wins, and ViewModelBag keeps its old values
				// when none has one.
				foreach (string provider in locationManager.GetProviders(false).ToList())
				{
					Android.Locations.Location Currentlocation = locationManager.GetLastKnownLocation(provider);
					if (Currentlocation != null)
					{
						var currentLat = Currentlocation.Latitude;
						ViewModelBag.Latitude = currentLat;
						latitude = currentLat;
						var currentLon = Currentlocation.Longitude;
						ViewModelBag.Longitude = currentLon;
						longitude = currentLon;
						break;
					}
				}
			}
			UpdateLocationInfo(latitude, longitude);
		}

        public void StartLocationUpdates()
		{
			// Guarded so repeated calls register one receiver, while updates are requested on
			// every call.
			if (!isBroadcastRegistered)
			{
				LocalBroadcastManager.GetInstance(this).RegisterReceiver(locationChangeBroadCastReciever,
																		  new IntentFilter("com.brimeto.ag.Location_Change"));
				isBroadcastRegistered = true;
			}
            ActivityHelper.StartLocationUpdates(this, false); 
		}

		public void StopLocationUpdates()
		{
            if (isBroadcastRegistered)
            {
                LocalBroadcastManager.GetInstance(this).UnregisterReceiver(locationChangeBroadCastReciever);
                isBroadcastRegistered = false;
            }
            ActivityHelper.StopLocationUpdates(this);
        }

		/// <summary>
		/// Ignores location changes unless a subclass overrides it.
		/// </summary>
		public virtual void HandleLocationChanged(object sender, LocationChangedEventArgs e)
		{
		}

		public void onRequestPermission(string[] permissions)
		{
			// Request code 0 is passed to the system request.
			ActivityCompat.RequestPermissions(this, permissions, 0);
		}

		public void onDenyPermission(string permission)
		{
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			// For request code 1111, re-checks the permission set recorded by the last check.
			if (requestCode == 1111 && permissionList != null)
			{
				PermissionHelper.hasPermission(this, permissionList);
			}

			base.OnActivityResult(requestCode, resultCode, data);
		}

		/// <summary>
		/// Runs on a worker task from GetActivityData; the order matters because year filtering
		/// needs fieldDetailYears and list filling needs yearsList.
		/// </summary>
		public void FillCommonActivityData(int accessResource)
		{
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear); 
			//get list
			int ParentFieldId = (fieldDetails.ParentFldId.HasValue ? fieldDetails.ParentFldId.Value : ViewModelBag.FieldDetailId); 
			fieldDetailYears = FieldDetailViewModel.GetAllByParentId(ParentFieldId);
			VerifyAccessForYears(accessResource);
			VerifyAccessType();

			FillListViewData();
		}

		/// <summary>
		/// Method to reload the list.
		/// </summary>
		public async void ReLoadListScreen(bool updateHeader = true)
		{
			pdLoading.Show();

			await Task.Run(() =>
			{
				FillListViewData();
			}).ContinueWith((task) =>
			{
				RunOnUiThread(() =>
				{
					ReBindAdaptors(updateHeader);
					if (listView != null)
						listView.AddOnLayoutChangeListener(this);
					if (expandableListView != null)
						expandableListView.AddOnLayoutChangeListener(this);
				});
			});

		}
		/// <summary>
		/// Vp_s the page selected.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		protected void vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
		{
			int position = e.Position;
			// Positions beyond yearsList are ignored.
			if (position < yearsList.Count)
			{
				if (menu != null)
				{
					menu.GetItem((int)MenuIcons.AddSession).SetEnabled(true);
				}
				// Only a page for a different year or field id switches the session, re-checks
				// access and menus and reloads the list without updating the header.
				if (ViewModelBag.CropYear != yearsList[position].CropYear || ViewModelBag.FieldDetailId != yearsList[position].Id)
				{
					ViewModelBag.CropYear = yearsList[position].CropYear;
					ViewModelBag.FieldDetailId = yearsList[position].Id;
                    ViewModelBag.CurrentField = fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
					VerifyAccessType();
					CheckForMenuItems();
					ReLoadListScreen(false);
				}
			}
		}

		/// <summary>
		/// Before the first resume, data fills on a worker task and Bind runs on the UI thread;
		/// later calls just reload. Called from GetData during Init, the dialog shown here makes
		/// Init skip its own Bind, so Bind runs once.
		/// </summary>
		protected async void GetActivityData(int resourceId)
		{
			if (!hasResumed)
			{
                pdLoading.Show();
				await Task.Run(() =>
				{
					FillCommonActivityData(resourceId);
				}).ContinueWith((task) =>
				{
					RunOnUiThread(() =>
					{
						CheckForMenuItems();
						Bind();
						if (listView != null)
							listView.AddOnLayoutChangeListener(this);
						if (expandableListView != null)
							expandableListView.AddOnLayoutChangeListener(this);
					});
				});
			}
			else
			{
				ReLoadListScreen(true);
			}
		}

		/// <summary>
		/// Sets the pager year.
		/// </summary>
		/// <param name="year">Year.</param>
		protected void SetPagerYear(int year, int fieldDetailId)
		{
			// Falls back to the first page when no entry matches both the year and the field id.
			pagerPosition = 0;//set it to default
			for (int i = 0; i < yearsList.Count; i++)
			{
				if (yearsList[i].CropYear == year && yearsList[i].Id == fieldDetailId)
				{
					pagerPosition = i;
					break;
				}
			}
			// Setting CurrentItem can raise a page-selected event, so it is set only when the page
			// differs.
			if (yearsPager.CurrentItem != pagerPosition)
			{
				yearsPager.CurrentItem = pagerPosition;
			}
            BraverixLogger.DefaultLogger.Info("SetPagerYear called" + year.ToString() + fieldDetailId);
		}

		/// <summary>
		/// Dismisses the progress bar, we are putting it on layout listener so even if we use scroll to position
		/// will be done after UI has made to visible state.
		/// </summary>
		protected void ListViewLoaded()
		{
			// Dismisses only a dialog that is showing, since both list views can call this during
			// one load.
			if (pdLoading != null && pdLoading.IsShowing)
				pdLoading.Dismiss();
		}

		protected void SetUpFieldHeaderAdaptor()
		{
			// Builds the pager from a copy of yearsList and selects the current field's page, so
			// yearsPager and fieldDetails must already be set.
			FieldListPagerAdaptor FieldPagerAdapter = new FieldListPagerAdaptor(this, yearsPager, yearsList.ToArray());
			yearsPager.Adapter = FieldPagerAdapter;
			SetPagerYear(fieldDetails.CropYear, fieldDetails.Id);
		}

        private void FillFieldApproverInfo()
        {
            // Loads the approver for the current field and crop year; the result is null when
            // there is none.
            fieldAudited = FieldAuditViewModel.GetFieldApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
        }

        public void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
        {

            // The listener removes itself on the first layout pass so the dialog closes once per
            // load; each reload adds it again.
            if (listView != null)
            {
                listView.RemoveOnLayoutChangeListener(this);
                ListViewLoaded();
            }
            if (expandableListView != null)
            {
                expandableListView.RemoveOnLayoutChangeListener(this);
                ListViewLoaded();
            }                      
        }

        #endregion

    }
}
