/*
 * Runs the screen for one field session. The screen has a field header, a row of tabs (summary,
 * materials, equipment, operators, guidance lines) and a body container, fvBody, whose fragment is
 * swapped on each tab change. OnCreate wires the views in Init. FetchAndUpdateUI then loads the
 * session into the shared ViewModelBag off the UI thread, works out access rights, picks the first
 * fragment and binds the header. Most state lives in ViewModelBag (CurrentSessionTask, SessionId,
 * workOrderFieldIds, FieldDetailId), and the fragments read and write it too, so GetData must run
 * before anything that dereferences CurrentSessionTask. currentState and currentTabIndex decide
 * which fragment receives save, back, weather and unlock calls, and OnActivityResult routes
 * results from child screens the same way.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;
using Java.IO;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Activities.PlantSurvey;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using AlertDialog = Android.App.AlertDialog;

namespace Mitevex.Droid
{
    /// <summary>
    /// ScreenSize and Orientation are listed in ConfigurationChanges, so a rotation calls
    /// OnConfigurationChanged and keeps this instance, its fields and its fragments, instead of
    /// recreating the activity. AdjustPan pans the window when the soft keyboard opens rather than
    /// resizing it.
    /// </summary>
    [Activity(Label = "TaskActivity", WindowSoftInputMode = Android.Views.SoftInput.AdjustPan, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize|Android.Content.PM.ConfigChanges.Orientation)]
	public class FieldTaskActivity : MitevexFragmentActivity
	{
        private FieldHeaderControl fieldHeader;
		/// <summary>
		/// Each tab fragment is created on first use and then reused for the life of the activity.
		/// A null field means that tab or mode has never been opened. SaveToDb,
		/// WeatherAlertPressed, OnBackPressed, UnLockMenuItems and ReloadFragmentViews all test
		/// these fields for null to pick their target.
		/// </summary>
		private FieldSummaryFragment fieldSummaryFragment;
        private FieldHarvestDetailsFragment fieldHarvestDetailsFragment;
        public WorkOrderCreateFragment workOrderCreateFragment;
		private FieldEquipmentsFragment fieldEquipmentFragment;
		private FieldMaterialsFragment fieldMaterialsFragment;
		private FieldContactsFragment fieldContactsFragment;
		private FieldGuidanceLinesFragment fieldGuidanceLinesFragment;
		/// <summary>
		/// Drives the status bar inside clWOstatus. It is built with CanEdit in Init; LoadMenuItems
		/// and UnLockMenuItems later toggle whether it can be clicked, and the vine verification
		/// dialogs call it to complete or pause the session.
		/// </summary>
		private WorkOrderStatusController workOrderController;


		/// <summary>
		/// Comes from the ParentActivity extra, or is set by DetermineDynamicFragmentLoad,
		/// LoadHarvestFragment or UpdateCurrentState. Its value is compared with the Constants
		/// state strings to choose the fragment for saving, back, weather and the access check.
		/// Null or empty means work-order mode with no material state chosen yet.
		/// </summary>
		public string currentState;
		/// <summary>
		/// 0 summary, 1 materials, 2 equipment, 3 operators, 4 guidance lines. It is null only
		/// before InitializeUIFirstTime picks the first tab, and GetData treats null as a first
		/// open. A value restored from the bundle is never null, because GetInt returns 0 for a
		/// missing key.
		/// </summary>
		public int? currentTabIndex;

        // Request Code
        private const int SessionSummaryIntent = 1001;
        private const int DescriptionIntent = 1000;
        private const int WeatherIntent = 2000;



        /// <summary>
        /// Local copy of the session id, where 0 means none. UpdateSessionId compares it with
        /// ViewModelBag.SessionId to notice a switch, FillSessionIdsForSummary uses it for a
        /// non-"W" session, and OnSaveInstanceState stores it.
        /// </summary>
        private long sessionId = 0;

		/// <summary>
		/// Filled in Bind from the field's actual crop, or from the intended crop when the actual
		/// one is missing. It stays as it was when neither crop id is set.
		/// </summary>
		public List<GrowthStageViewModel> growthStages;

		/// <summary>
		/// GenerateFragments resets this to false. The summary tab click and SaveToDb set it to
		/// true, so after a summary click it ends up true even though GenerateFragments ran inside
		/// the handler.
		/// </summary>
		public bool tabSwitched;

		public LinearLayout llSummary;
		public LinearLayout llMaterials, llEquipments, llContacts, llGuidanceLines, llWeatherAlert;
        private LinearLayout llFieldHeader,llFieldHeaderWorkOrder;
		private LinearLayout llButtons, llDivider, llAddField;
        private RelativeLayout rlEditField;
		private RelativeLayout rlTotalTaskCost, rlTaskCost;
		private ImageView ivSummary,ivMaterials, ivEquipments, ivContacts, ivGuidanceLines, ivWeatherArrow, ivEditIcon;
		private TextView txtMaterialsCount, txtEquipmentsCount, txtContactsCount, txtGuidanceLinesCount;
        private TextView tvTaskCostsUnit;
		private TextView txtAddField, txtFieldName,txtWOStatus;
        /// <summary>
        /// Total from SessionViewModel.GetTotalGuidanceLinesCount, loaded in FetchDataIfRequired
        /// and UpdateGuidanceLinesCount. SetCount adds it to the session's own guidance count
        /// whenever workOrderFieldIds is not null.
        /// </summary>
        private int totalGuidanceLinesCount = 0;
        public TextView tvTaskCostsValue, txtSummary;
		/// <summary>
		/// Set from the LoadWorkOrder extra. When true, GenerateFragments always loads the work
		/// order fragment, CheckForWorkOrderCondition returns true for any loaded session,
		/// OnBackPressed hands back to the work order fragment, and OnResume skips LoadMenuItems.
		/// </summary>
		public bool loadWorkOrder = false;
		/// <summary>
		/// Set from the AllowActualToAddFields extra. It puts a session that is not "W" or "I" into
		/// work-order header mode, and it is passed to the summary and harvest fragments in their
		/// argument bundles.
		/// </summary>
		public bool shouldAllowActualToAddFields = false;
		/// <summary>
		/// Records the argument of the last GenerateFragments call. OnBackPressed reads it to
		/// decide whether the work order fragment owns the back press.
		/// </summary>
		public bool generateSession = false;
		public bool tankmixAdded = false;
		private AuthorizationManager authorizationManager;
		/// <summary>
		/// Taken from the FromException extra. InitializeUIFirstTime uses it once to open the
		/// materials tab and then clears it, so a later rebind after a background sync opens the
		/// normal tab.
		/// </summary>
		bool FromExceptionScreen = false;

		/// <summary>
		/// These two lists hold the item labels of the last dialog built by CheckForVinesVerified.
		/// The click handlers index them with args.Which and compare the chosen label against the
		/// resource strings, so the list order must match the dialog order.
		/// </summary>
		private List<string> vineByVineDialogList = new List<string>();
		private List<string> UponCompletionDialogList = new List<string>();

        /// <summary>
        /// Guards FetchDataIfRequired so the session's material, equipment, operator and guidance
        /// lists load once per session. UpdateWOsAfterFieldsChange clears it when it swaps in a
        /// different session, so SetCount reloads them.
        /// </summary>
        private bool isDataFetched = false;
        /// <summary>
        /// Makes the CfOperationTypeId extra apply only once. A later GetData run from a background
        /// sync then does not overwrite an operation type the user has changed since.
        /// </summary>
        private bool isOperationTypeSet = false;
        /// <summary>
        /// Read from the Cloned extra in GetData, or restored from the bundle. It changes how
        /// field-picker results are applied in OnActivityResult and UpdateWOsAfterFieldsChange, and
        /// it is passed to the field picker as isCloneWO.
        /// </summary>
        public bool Cloned { get; private set; }
		public TabIndex tabIndex = TabIndex.None;

		ImageButton ivMapButton;
		/// <summary>
		/// SetMapButtonVisibility sets this to true. While it is false, CheckForVinesVerified
		/// returns true without any check.
		/// </summary>
		bool isValravanFarm = false;
        /// <summary>
        /// Read from the Legacy extra or the saved bundle. It is only forwarded to the summary
        /// fragment's arguments.
        /// </summary>
        bool isFromLegacy = false;

        /// <summary>
        /// A single loading dialog shared by this activity and the fragments. The fragments get
        /// pdLoading?.Dismiss as a callback, so the dialog can close when their first load finishes
        /// rather than when GetData returns.
        /// </summary>
        ProgressDialog pdLoading;

		/// <summary>
		/// Sets the orientation before base.OnCreate, so phones open in portrait from the first
		/// frame; tablets keep whatever orientation the system chooses.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			if (!ActivityHelper.isTablet(this))
				RequestedOrientation = ScreenOrientation.Portrait;
			
			base.OnCreate(savedInstanceState);

			// Restores the values written in OnSaveInstanceState. Because currentTabIndex then has
			// a value, InitializeUIFirstTime reopens that tab instead of taking the first-open
			// path.
			if (savedInstanceState != null)
			{
				currentTabIndex = savedInstanceState.GetInt("CurrentTabIndex");
				sessionId = savedInstanceState.GetLong("CurrentSessionID");
                isFromLegacy = savedInstanceState.GetBoolean("isFromLegacy");
				Cloned = savedInstanceState.GetBoolean("Cloned");
			}

			// Clearing the shared id makes GetData take the session from the intent extras on
			// every create, including a recreate; this overwrites the sessionId restored above.
			ViewModelBag.SessionId = null;
            // Init must come first: it finds the views and reads the intent flags that GetData,
            // InitializeUIFirstTime and Bind use.
            Init ();

            FetchAndUpdateUI();
		}

		/// <summary>
		/// This method is async void because it is started from OnCreate. GetData runs off the UI
		/// thread, and everything after the await touches views and must run back on the UI thread.
		/// The loading dialog is dismissed here when a tab other than the first is opened;
		/// otherwise each fragment receives pdLoading?.Dismiss as a callback.
		/// </summary>
		private async void FetchAndUpdateUI()
		{
            // The dialog is created once and reused. UIUpdateBroadcastReceived does not go through
            // this method, so a background sync refresh shows no dialog.
            if (pdLoading == null)
                pdLoading = new ProgressDialog(this);
            pdLoading.SetMessage(GetString(Resource.String.loading));
            pdLoading.SetCancelable(false);
            pdLoading.Show();
			// GetData may query storage, so it runs on the thread pool. Everything after the await
			// resumes on the UI thread because the await captures the UI synchronization context.
			await Task.Run(() =>
			{
				GetData();
			});
			// Init already ran this check before GetData, while the session for this open was not
			// yet loaded. It runs again here so that accessType, the view lock and the map button
			// match the loaded session.
			VerifyAccessTypeForSession ();
            InitializeUIFirstTime ();
            if (currentTabIndex != 0)
                pdLoading?.Dismiss();
			// Bind runs after InitializeUIFirstTime so the header and badge counts are built once
			// the fragment choice, and any currentState set during it, is in place.
			Bind ();
		}

		/// <summary>
		/// Looks up views, draws the tab icons in the theme colour, reads the intent flags and
		/// attaches the click handlers. It runs before GetData, so apart from the null-checked
		/// access check at its end it does not touch CurrentSessionTask.
		/// </summary>
		private void Init()
		{
            // Returns the root view stored in the inherited view field; the view.FindTextView
            // lookups below search under it.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.fieldTaskFragment);
            InitializeFieldLockView();
			llSummary = FindViewById<LinearLayout> (Resource.Id.llSummary); 
			llMaterials = FindViewById<LinearLayout>(Resource.Id.llMaterials);
            llEquipments = FindViewById<LinearLayout>(Resource.Id.llEquipments);
            llContacts = FindViewById<LinearLayout>(Resource.Id.llContacts);
			llGuidanceLines = FindViewById<LinearLayout>(Resource.Id.llGuidanceLines);
            llFieldHeader = FindViewById<LinearLayout>(Resource.Id.llFieldHeader);
			llFieldHeaderWorkOrder = FindViewById<LinearLayout>(Resource.Id.llFieldHeaderWorkOrder);
            llButtons = FindViewById<LinearLayout>(Resource.Id.llButtons);
            llDivider = FindViewById<LinearLayout>(Resource.Id.llDivider);
			llWeatherAlert = FindViewById<LinearLayout>(Resource.Id.llWeatherAlert);
			llAddField = FindViewById<LinearLayout>(Resource.Id.llAddField);
			rlEditField = FindViewById<RelativeLayout>(Resource.Id.rlEditField);
			rlTotalTaskCost = FindViewById<RelativeLayout>(Resource.Id.rlTotalTaskCost);
			rlTaskCost = FindViewById<RelativeLayout>(Resource.Id.rlTaskCost);
            ivSummary = FindViewById<ImageView>(Resource.Id.ivSummary);
            ivMaterials = FindViewById<ImageView>(Resource.Id.ivMaterials);
            ivEquipments = FindViewById<ImageView>(Resource.Id.ivEquipments);
            ivContacts = FindViewById<ImageView>(Resource.Id.ivContacts);
			ivGuidanceLines = FindViewById<ImageView>(Resource.Id.ivGuidanceLines);
			ivWeatherArrow = FindViewById<ImageView>(Resource.Id.ivWeatherArrow);
			ivEditIcon = FindViewById<ImageView>(Resource.Id.ivEditIcon);
            ivEditIcon.Click += EditFieldClick;
			// In the Mitevex theme this white glyph stays; the non-Mitevex branch below replaces
			// it with a DarkGreen one.
			ivEditIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamEdit).ToString(), Resource.Color.DarkestGreen, null, Color.White));
			ivMapButton = ActivityHelper.HookUpImageButton(view, MapButtonClick, Resource.Id.ibMapButton);
			Color green  = new Color(ContextCompat.GetColor(this, Resource.Color.DarkestGreen));
			ivMapButton.SetImageDrawable(BitmapUtils.GetTileImage(this, TabsFontIconSymbols.Map, Resource.Color.DarkestGreen, null, green));
			ivMapButton.SetBackgroundResource(Resource.Drawable.circular_action_button_no_border);
			// The intent flags are read here, on the UI thread and before GetData, because GetData
			// and GenerateFragments branch on loadWorkOrder.
			loadWorkOrder = Intent.GetBooleanExtra("LoadWorkOrder", false);
			shouldAllowActualToAddFields = Intent.GetBooleanExtra("AllowActualToAddFields", false);
			FromExceptionScreen = Intent.GetBooleanExtra("FromException", false);
			isFromLegacy = Intent.GetBooleanExtra("Legacy", false);
			// The controller starts with edit access. LoadMenuItems and UnLockMenuItems later
			// restrict whether it can be clicked once the lock state is known.
			workOrderController = new WorkOrderStatusController(this, view.FindViewById(Resource.Id.clWOstatus), AccessType.CanEdit);
            // The two theme branches differ only in the green used. The non-Mitevex branch also
            // redraws the edit icon and tints the weather arrow with a colour filter.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                Color color = new Color(ContextCompat.GetColor(this, Resource.Color.DarkestGreen));
                ivSummary.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamWorkOrder).ToString(), Resource.Color.DarkestGreen, null, color));
                ivMaterials.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamMaterials).ToString(), Resource.Color.DarkestGreen, null, color));
                ivEquipments.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamEquipment).ToString(), Resource.Color.DarkestGreen, null, color));
                ivContacts.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamOperators).ToString(), Resource.Color.DarkestGreen, null, color));
				ivGuidanceLines.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamGuidanceLines).ToString(), Resource.Color.DarkestGreen, null, color));
				ivWeatherArrow.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamBackNav).ToString(), Resource.Color.DarkestGreen, null, color));
            }
            else
            {
                Color color = new Color(ContextCompat.GetColor(this, Resource.Color.DarkGreen));
                ivSummary.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamWorkOrder).ToString(), Resource.Color.DarkGreen, null, color));
                ivMaterials.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamMaterials).ToString(), Resource.Color.DarkGreen, null, color));
                ivEquipments.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamEquipment).ToString(), Resource.Color.DarkGreen, null, color));
                ivContacts.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamOperators).ToString(), Resource.Color.DarkGreen, null, color));
                ivGuidanceLines.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamGuidanceLines).ToString(), Resource.Color.DarkGreen, null, color));
                ivEditIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamEdit).ToString(), Resource.Color.DarkGreen, null, color));
				ivWeatherArrow.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.AdamBackNav).ToString(), Resource.Color.DarkGreen, null, color));
                ivWeatherArrow.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
            }
            txtMaterialsCount = view.FindTextView(Resource.Id.txtMaterialsCount);
            txtEquipmentsCount = view.FindTextView(Resource.Id.txtEquipmentsCount);
            txtContactsCount = view.FindTextView(Resource.Id.txtContactsCount);
			txtGuidanceLinesCount = view.FindTextView(Resource.Id.txtGuidanceLinesCount);
            tvTaskCostsValue = view.FindTextView(Resource.Id.tvTaskCostsValue);
            tvTaskCostsUnit = view.FindTextView(Resource.Id.tvTaskCostsUnit);
            txtAddField = FindViewById<TextView>(Resource.Id.txtAddField);
			txtWOStatus = view.FindTextView(Resource.Id.txtWOStatus);
			txtSummary = view.FindTextView(Resource.Id.txtSummary);

            // The summary tab rebuilds the first-tab fragment without SaveToDb. tabSwitched is set
            // after GenerateFragments because GenerateFragments resets it to false.
            llSummary.Click += (s, e) =>
            {
                GenerateFragments();
                tabSwitched = true;
            };

            // In ProductAppState the materials tab opens with no field validation and no save,
            // because isUserClicked stays false. In other states it opens only after
            // CheckForFieldValidation passes, and then it saves the current tab first.
            llMaterials.Click += (s, e) =>
            {
                // handle for Catalog app
                if (currentState == Constants.ProductAppState)
                {
                    MaterialsPressed();
                    return;
                }

                // validate for task app
                if (CheckForFieldValidation())
                {
                    MaterialsPressed(true);
                }
              
            };
            // Same rule as the materials tab: ProductAppState skips validation and saving, and
            // other states validate first and then save.
            llEquipments.Click += (s, e) =>
            {
                // handle for Catalog app
                if (currentState == Constants.ProductAppState)
                {
                    EquipmentsPressed();
                    return;
                }

                // validate for task app
                if (CheckForFieldValidation())
                {
                    EquipmentsPressed(true);
                }
            
            
            };
            // Same rule as the materials tab, applied to the operators tab.
            llContacts.Click += (s, e) =>
            {
                // handle for Catalog app
                if (currentState == Constants.ProductAppState)
                {
                    ContactsPressed();
                    return;
                }

                // validate for task app
                if (CheckForFieldValidation())
                {
                    ContactsPressed(true);
                }

            };
			// The guidance lines tab has no ProductAppState exception, so it always validates
			// first and saves when it passes.
			llGuidanceLines.Click += (s, e) =>
				{
					if (CheckForFieldValidation())
					{
						GuidanceLinesPressed(true);
					}
				};
			// Delegates to WeatherAlertPressed, which picks the fragment whose weather data is
			// shown.
			llWeatherAlert.Click += (s, e) =>
				{
					WeatherAlertPressed();
				};
			// Opens the field picker in work-order mode. The chosen fields come back under
			// AddFieldIntent and are applied in OnActivityResult.
			llAddField.Click += (s, e) =>
			{
				Intent intent = new Intent(this, typeof(FieldListActivity));
				intent.PutExtra("IsWorkOrder", true);
			    StartActivityForResult(intent, WorkOrderActivity.AddFieldIntent);	
			};
			// Opens the work order summary screen without a result code, so nothing refreshes here
			// when it closes.
			txtSummary.Click += (object sender, EventArgs e) =>
				{
                    Intent intent = new Intent(this, typeof(WorkOrderSummaryActivity));
					StartActivity(intent);
				};
            // Read after the handlers are attached but before SetTabVisibility and the access
            // check, since both branch on currentState.
            currentState = Intent.GetStringExtra("ParentActivity");
            SetTabVisibility();		
		
            VerifyAccessTypeForSession();
        }

		/// <summary>
		/// Loads the session into ViewModelBag. OnCreate clears SessionId, so on the first open the
		/// first block reads the SessionID extra: 0 asks for a new task, and any other value loads
		/// that session. On a background sync rerun the id is already set, so only the later refill
		/// and the extra-driven overrides run.
		/// </summary>
		private void GetData()
		{
            // The intent extras are read every time GetData runs, so the operation type, field
            // report and DisplayWorkOrder overrides below are applied again on each background
            // sync refresh, apart from the operation type, which is guarded.
            int wotypeid = Intent.GetIntExtra("CfOperationTypeId", 0);
            int fieldReportId = Intent.GetIntExtra("FieldReportId", 0);
            bool openWoonBrimeto = Intent.GetBooleanExtra("DisplayWorkOrder", false); 

			if (ViewModelBag.SessionId == null)
			{
				sessionId = Intent.GetLongExtra("SessionID", 0);

				Cloned = Intent.GetBooleanExtra("Cloned", false);

				if (sessionId == 0)
				{
					// New task: the details are requested with the still-null session id and the
					// field's display area, or 0 when no field is current. The bag's crop year is
					// then copied onto the new task.
					ViewModelBag.GetSessionTaskDetails(ViewModelBag.SessionId, ViewModelBag.CurrentField?.DisplayArea ?? 0, true);

					ViewModelBag.CurrentSessionTask.CropYear = ViewModelBag.CropYear;
					if(loadWorkOrder)
					WorkOrderAnalytics.WorkOrderCreated(ViewModelBag.CurrentSessionTask);
				}
				else
				{
					// Existing session: the id goes into the bag first, and the crop year flows
					// the other way, from the session into the bag.
					ViewModelBag.SessionId = sessionId;
					ViewModelBag.GetSessionTaskDetails(sessionId, ViewModelBag.CurrentField?.DisplayArea ?? 0, true);

					ViewModelBag.CropYear = ViewModelBag.CurrentSessionTask.CropYear;

					Cloned = Intent.GetBooleanExtra("Cloned", false);

					// A cloned session is marked isNew with its end date set and apply-to-all on.
					// SetCount, SetAndDisplayWorkOrderHeader and OnActivityResult then treat it as
					// a new work order.
					if (Cloned)
					{
						ViewModelBag.CurrentSessionTask.isNew = true;
						ViewModelBag.CurrentSessionTask.isEndDateSet = true;
						ViewModelBag.WorkOrderApplyToAll = true;
                        WorkOrderAnalytics.WorkOrderCreated(ViewModelBag.CurrentSessionTask);
                    }
					if(ViewModelBag.CurrentSessionTask!=null)
					if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
							{
								WorkOrderAnalytics.WorkOrderOpened (ViewModelBag.CurrentSessionTask);
							}
				}
			}
		    // GetValueOrDefault turns a null bag id into 0, which keeps sessionId numeric for
		    // saving into the bundle.
		    sessionId = ViewModelBag.SessionId.GetValueOrDefault();
		    // Reached when an id is known but the task was cleared, for example after a reload of
		    // the bag. The task is fetched again and its field list is rebuilt.
		    if (ViewModelBag.SessionId != null && ViewModelBag.CurrentSessionTask == null)
		    {
		        ViewModelBag.GetSessionTaskDetails(sessionId, ViewModelBag.CurrentField?.DisplayArea ?? 0, true);

		        ViewModelBag.CropYear = ViewModelBag.CurrentSessionTask.CropYear;

		        ViewModelBag.SelectedWorkOrderIds.Clear();
		        // For TskType "W", the field list becomes every field in the same work order group
		        // with the same status. For example, a group with sessions on fields 4, 7 and 9,
		        // all in the same status, gives {4, 7, 9}. Any other type adds only the session's
		        // own field.
		        if (ViewModelBag.CurrentSessionTask.TskType == "W")
		        {
		            ViewModelBag.workOrderFieldIds = SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(
		                ViewModelBag.CurrentSessionTask.WorkOrderGroupId, ViewModelBag.CurrentSessionTask.StsId,
		                ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentSessionTask.FldId);
		        }
		        else
		        {
		            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.CurrentSessionTask.FldId);
		        }
		    }
            // Runs on every call, so SelectedWorkOrderIds matches the session that is now current.
            FillSessionIdsForSummary();
            
            // A task with no field yet takes the field the user came from.
            if (ViewModelBag.CurrentSessionTask.FldId == 0)
				ViewModelBag.CurrentSessionTask.FldId = ViewModelBag.FieldDetailId;
            // Snapshot of the status as loaded, taken before any edit on this screen; it is
            // retaken on each GetData rerun.
            ViewModelBag.CurrentSessionTask.originalStsId = ViewModelBag.CurrentSessionTask.StsId;
            // The apply-to-all warning is armed only for an existing session on its first fill. A
            // restored tab index is not null, so a recreate does not arm it again.
            if (!ViewModelBag.CurrentSessionTask.isNew && currentTabIndex == null)
                ViewModelBag.WorkOrderApplyToAllWarningMessage = true;			

			// The operation type from the intent is applied once per activity, and only when the
			// extra is not 0.
			if (wotypeid != 0 && !isOperationTypeSet)
			{
                isOperationTypeSet = true;
				ViewModelBag.CurrentSessionTask.CfOperationTypeId = wotypeid;
			}

			if (fieldReportId != 0)
			{
				ViewModelBag.CurrentSessionTask.FieldReportId = fieldReportId;
			}

			// The DisplayWorkOrder extra marks the task IsBrimeto. That changes the title in
			// LoadWorkOrderFragment, the materials badge in SetCount, the checks in
			// CheckForFieldValidation and the read-only rule in VerifyAccessTypeForSession.
			if (openWoonBrimeto)
			{
				ViewModelBag.CurrentSessionTask.IsBrimeto = true;
			}
		}

        
		/// <summary>
		/// Sets the guidance tab and status bar for the loaded session, then opens the starting
		/// tab. A restored index 1 to 3 reopens materials, equipment or operators without saving; 0
		/// or a first open goes through GenerateFragments.
		/// </summary>
		private void InitializeUIFirstTime()
		{
			if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				llGuidanceLines.Visibility = ViewStates.Visible;
			else
				llGuidanceLines.Visibility = ViewStates.Gone;
			
			// The status bar is hidden for group work orders outside PesticideState. It is shown
			// when the task has multi-session status info, and collapsed otherwise.
			if (workOrderController != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null && currentState != Constants.PesticideState)
				{
					workOrderController.SetLayoutVisibility(false);
				}
				else if (!string.IsNullOrEmpty(MultiSessionWOHelper.GetMultiSessionActualRecordsStatusInfo(ViewModelBag.CurrentSessionTask.TaskID)))
				{
					workOrderController.SetLayoutVisibility(true);
				}
				else
				{
					workOrderController.HideLayoutVisibility();
				}
			}

			// An open from the exception screen goes straight to the materials tab, whatever index
			// was restored.
			if (FromExceptionScreen)
			{
				currentTabIndex = 1;
				FromExceptionScreen = false;
			}

			// First open: tab 0 is recorded before GenerateFragments so that code reading
			// currentTabIndex during the fragment load sees the summary tab.
			if (currentTabIndex == null)
			{
				currentTabIndex = 0;
				GenerateFragments();
			} 
			else
			{
				switch (currentTabIndex)
				{
					case 0:
						GenerateFragments();
						break;
					case 1:
						MaterialsPressed();
						break;
					case 2:
						EquipmentsPressed();
						break;
					case 3:
						ContactsPressed();
						break;
				}
			}
		}

		/// <summary>
		/// Builds the header from the field's details, then chooses one of two layouts. Work-order
		/// mode ("W", "I", LoadWorkOrder or AllowActualToAddFields) uses the work-order header,
		/// except that "I" keeps the normal header. It then loads growth stages, refreshes the
		/// badge counts and applies the cost-visibility rule.
		/// </summary>
		private void Bind()
		{
			// fieldDetails is an inherited field. It is looked up from FieldDetailId, the field
			// the user is on, rather than from the task's FldId.
			fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

		    // The normal header is rebuilt on every Bind, so a background sync refresh redraws it
		    // from the current field details.
		    fieldHeader = new FieldHeaderControl(FindViewById(Resource.Id.includedIn), fieldDetails, false, this, true);
            var view1 = FindViewById(Resource.Id.fieldHeaderWorkOrder);
			txtFieldName = view1.HookUpTextView(null, Resource.Id.txtFieldName, fieldDetails.Name);
			txtWOStatus.Visibility = ViewStates.Gone;
			// CheckForWorkOrderCondition returns false when no task is loaded, so the else branch
			// also covers a missing session.
			if (CheckForWorkOrderCondition())
			{
				if (ViewModelBag.CurrentSessionTask.TskType == "I")
				{
					UpdateFieldHeader();
				}
				else
				{
					// An actual session that is allowed to add fields but has an empty field list
					// is given its own field. The header then shows that field's name instead of
					// the add-field prompt.
					if (ViewModelBag.workOrderFieldIds.Count == 0 && shouldAllowActualToAddFields)
						ViewModelBag.workOrderFieldIds = new List<int>() { ViewModelBag.CurrentSessionTask.FldId };
					SetAndDisplayWorkOrderHeader();
				}
			}
			else
			{
					FindViewById(Resource.Id.includedIn).Visibility = ViewStates.Visible;
					FindViewById(Resource.Id.fieldHeaderWorkOrder).Visibility = ViewStates.Gone;
				// Outside work-order mode, the status row appears when the task has a status id or
				// multi-session status info.
				if (ViewModelBag.CurrentSessionTask.StsId.HasValue || !string.IsNullOrEmpty(MultiSessionWOHelper.GetMultiSessionActualRecordsStatusInfo(ViewModelBag.CurrentSessionTask.TaskID)))
						FindViewById(Resource.Id.workOrderStatus).Visibility = ViewStates.Visible;
					else
						FindViewById(Resource.Id.workOrderStatus).Visibility = ViewStates.Gone;
			}
			ActivityHelper.SetFieldThumbnail(view1.FindViewById<ImageView>(Resource.Id.ivFieldThumbnail), fieldDetails.Id, fieldDetails.ImageSourcePath, fieldDetails.CropYear);

			// The company id falls back to -1 when the farm has none. If neither crop id is set,
			// growthStages keeps its previous value, which is null on the first bind.
			if (fieldDetails.ActualCropId != null)
				growthStages = GrowthStageViewModel.GetAllForCropId((int)fieldDetails.ActualCropId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
			else if (fieldDetails.IntendedCropId != null)
				growthStages = GrowthStageViewModel.GetAllForCropId((int)fieldDetails.IntendedCropId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
			
			// SetCount loads the session lists on the first call, so the badge numbers are ready
			// before the summary link's visibility is decided.
			SetCount();
			SetViewSummaryVisibility();

            if (workOrderController != null)
				workOrderController.SetWOStatusClickable();

            // With costs disabled, the whole cost row is hidden when the map-button row is gone.
            // When the map-button row is visible, only the cost block goes, so the map button
            // stays. SetMapButtonVisibility has already run in VerifyAccessTypeForSession, so
            // rlResources is current.
            if (isCostComponentEnabled == false)
            {
                if (FindViewById<RelativeLayout>(Resource.Id.rlResources).Visibility == ViewStates.Gone)
                    rlTotalTaskCost.Visibility = ViewStates.Gone;
                else
                    rlTaskCost.Visibility = ViewStates.Gone;
            }
		}

	    /// <summary>
	    /// Fragments call this after they change ViewModelBag.SessionId. The current tab is rebound
	    /// only when the id really changed; then the local copy is synced and the summary and
	    /// harvest fragments refresh their temporary session details. ViewModelBag.SessionId must
	    /// hold a value when this is called.
	    /// </summary>
	    public void UpdateSessionId()
	    {
	        if (sessionId != ViewModelBag.SessionId.Value)
	        {
	            RebindCurrentFragment();
	        }
	        sessionId = ViewModelBag.SessionId.Value;
            if (fieldSummaryFragment != null)
	            fieldSummaryFragment.UpdateTempSessionDetails();
	        if (fieldHarvestDetailsFragment != null)
	            fieldHarvestDetailsFragment.UpdateTempSessionDetails();
	    }

		public void SetViewSummaryVisibility()
		{
			// Keeps the summary link in the normal header and the one in this layout in step, so
			// whichever header is showing behaves the same.
			fieldHeader.txtSummary.Visibility = txtSummary.Visibility = ShouldShowWorkOrderSummaryOption ? ViewStates.Visible : ViewStates.Gone;
		}

		/// <summary>
		/// Only the first tab has session menu items. When both fragments exist, the summary
		/// fragment takes precedence over the harvest one.
		/// </summary>
		public void UpdateMenuItems()
		{
            if (currentTabIndex == 0)
            {
                if (fieldSummaryFragment != null)
                    fieldSummaryFragment.UpdateMenuItems();
                else if (fieldHarvestDetailsFragment != null)
                    fieldHarvestDetailsFragment.UpdateMenuItems();
            }
		}
			
		/// <summary>
		/// True only for TskType "W" or "I" when IsMoreMaterialDataPresent reports more material
		/// data for the session; false when no task is loaded.
		/// </summary>
		bool ShouldShowWorkOrderSummaryOption
		{
			get
			{
				return ViewModelBag.CurrentSessionTask != null && ((ViewModelBag.CurrentSessionTask.TskType == "W" || ViewModelBag.CurrentSessionTask.TskType == "I") && SessionViewModel.IsMoreMaterialDataPresent(ViewModelBag.CurrentSessionTask.ID));
			}
		}

		/// <summary>
		/// Fragments call this when a work order starts; it only hides the work order fragment's
		/// email menu item, if that fragment exists.
		/// </summary>
		public void WorkOrderStarted(){
			if (workOrderCreateFragment != null)
				workOrderCreateFragment.HideEmailMenuItem();
		}

		/// <summary>
		/// Shows the work-order header. With at least one field, the name gets a suffix for the
		/// extra fields; for example, 3 fields turn the name into "name +2 more". The status row
		/// and the edit icon's state follow the rules below. With no fields, only the add-field
		/// prompt is shown.
		/// </summary>
		private void SetAndDisplayWorkOrderHeader()
		{
			// WO
			FindViewById(Resource.Id.fieldHeaderWorkOrder).Visibility = ViewStates.Visible;
			FindViewById(Resource.Id.includedIn).Visibility = ViewStates.Gone;
			if (ViewModelBag.workOrderFieldIds.Count > 0)
			{
				llAddField.Visibility = ViewStates.Gone;
				rlEditField.Visibility = ViewStates.Visible;
				if (ViewModelBag.workOrderFieldIds.Count > 1)
				{
					txtFieldName.Text += " +" + (ViewModelBag.workOrderFieldIds.Count - 1) + " " + GetString(Resource.String.more);
                    // With several fields, the status row is shown for existing sessions. It is
                    // left unchanged for new ones.
                    if(!ViewModelBag.CurrentSessionTask.isNew)
                        FindViewById(Resource.Id.workOrderStatus).Visibility = ViewStates.Visible;
                }
                else 
                {
                    // With one field, the status row shows for "I", is hidden for new sessions,
                    // and shows for any other existing session.
                    if (ViewModelBag.CurrentSessionTask.TskType == "I")
                        FindViewById(Resource.Id.workOrderStatus).Visibility = ViewStates.Visible;
                    else if (ViewModelBag.CurrentSessionTask.isNew)
                        FindViewById(Resource.Id.workOrderStatus).Visibility = ViewStates.Gone;
                    else
                        FindViewById(Resource.Id.workOrderStatus).Visibility = ViewStates.Visible;
                }

				// Work order access is checked here, not in VerifyAccessTypeForSession, so
				// accessTypeForWorkOrder is refreshed only when this header is drawn with at least
				// one field.
				VerifyAccessTypeForWorkOrder();
				// The edit icon is dimmed and disabled unless work order access is CanEdit and the
				// session is not view-only.
				if (accessTypeForWorkOrder != AccessType.CanEdit || ViewModelBag.CurrentSessionTask.ViewOnly)
				{
					ivEditIcon.Alpha = 100;
					ivEditIcon.Enabled = false;
				}
				else
				{
					ivEditIcon.Alpha = 255;
					ivEditIcon.Enabled = true;
				}
			}
			else
			{
				llAddField.Visibility = ViewStates.Visible;
				rlEditField.Visibility = ViewStates.Gone;
				FindViewById(Resource.Id.workOrderStatus).Visibility = ViewStates.Gone;
				txtAddField.Text = "+ " + FieldTranslationHelper.TranslateFieldString("addField", this);
			}
		}


		/// <summary>
		/// Sets the status label text for Planned, InProgress, Suspended and Complete.
		/// DataComplete, any other value and a null status hide the label. This method does not
		/// itself make the label visible.
		/// </summary>
		public void UpdateWOHeaderStatus()
		{
			if (ViewModelBag.CurrentSessionTask.StsId != null)
			{
				switch (ViewModelBag.CurrentSessionTask.StsId)
				{
					case WorkOrderStatus.DataComplete:
						txtWOStatus.Visibility = ViewStates.Gone;
						break;
					case WorkOrderStatus.InProgress:
						txtWOStatus.Text = GetString(Resource.String.wo_in_progress);
						break;
					case WorkOrderStatus.Suspended:
						txtWOStatus.Text = GetString(Resource.String.suspended);
						break;
					case WorkOrderStatus.Complete:
						txtWOStatus.Text = GetString(Resource.String.complete);
						break;
					case WorkOrderStatus.Planned:
						txtWOStatus.Text = GetString(Resource.String.planned);
						break;
					default:
						txtWOStatus.Visibility = ViewStates.Gone;
						break;
				}
			}
			else
				txtWOStatus.Visibility = ViewStates.Gone;
		}

		private void Refresh()
		{

		}

		/// <summary>
		/// Opens the first tab and decides which fragment fills it. A "W" task not called with
		/// generateSession, or LoadWorkOrder, gets the work order fragment. A known currentState
		/// gets the summary or harvest fragment. An empty state goes to
		/// DetermineDynamicFragmentLoad, which chooses from the operation type and the session's
		/// materials.
		/// </summary>
		public void GenerateFragments(bool generateSession = false)
		{
			this.generateSession = generateSession;
			if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
			{
				llSummary.SetBackgroundResource(Resource.Drawable.layerbackground);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground);
			}
			else
			{
				llSummary.SetBackgroundResource(Resource.Drawable.layerbackground_seed);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
			}

            // The index is set before the fragment loads, so UpdateMenuItems and UnLockMenuItems
            // route to the summary tab while it loads.
            currentTabIndex = 0;
            tabSwitched = false;

            // This check runs before currentState is looked at, so a work-order task opens the
            // work order fragment even when it came with a material state.
            if ((ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W" && ! generateSession) || loadWorkOrder)
            {
                LoadWorkOrderFragment();
                return;
            }
			if (!string.IsNullOrEmpty(currentState))
			{
                switch (currentState)
				{
					case Constants.SeedState:
                    case Constants.FertilizerState:
                    case Constants.ProductAppState:
                    case Constants.PesticideState:
					case Constants.WaterState:
					case Constants.OtherExpenseState:
						// Only OtherExpenseState passes changeOperation = true. The flag reaches
						// the fragment only when LoadSummaryFragment creates it, so it is ignored
						// once the summary fragment exists.
						LoadSummaryFragment(currentState == Constants.OtherExpenseState);
						break;
					case Constants.HarvestState:
						HarvestPressed();
						break;
				}
				SetTabVisibility();
			}
			else
			{
				DetermineDynamicFragmentLoad();
			}
		}

		/// <summary>
		/// Chooses the first-tab fragment when no state was given. A new "W" task already in
		/// DataComplete goes to the work order fragment. Otherwise the operation type decides: each
		/// branch tries its main material, may fall back to another, and ends in the work order
		/// fragment with the session's dates when nothing is found. The branch also sets
		/// currentState, which later decides saves and access.
		/// </summary>
		private void DetermineDynamicFragmentLoad()
		{
            if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                if (ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.DataComplete)
                {
                    LoadWorkOrderFragment();
                    return;
                }
            }

			 switch (ViewModelBag.CurrentSessionTask.CfOperationTypeId)
			  {
				// Spreading prefers fertilizers, then pesticides. For example, 0 fertilizers and 2
				// pesticides give ProductAppState built from the first pesticide's product
				// application.
				case (int)WorkOrderOperationType.SPREADING:
					ViewModelBag.CurrentSessionTask.GetFertilizers();
					if ((ViewModelBag.CurrentSessionTask.Fertilizers != null) && (ViewModelBag.CurrentSessionTask.Fertilizers.Count > 0))
					{
                            SetupFertilizersForSummaryFragment();
					}
					else
					{
						ViewModelBag.CurrentSessionTask.GetPesticides();
						if ((ViewModelBag.CurrentSessionTask.Pesticides != null) && (ViewModelBag.CurrentSessionTask.Pesticides.Count > 0))
						{
							SetupPesticidesForSummaryFragment();
						}
						else
						{
								LoadWorkOrderFragment(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
						}
					}
					break;
				// Spraying tries the same two lists in the reverse order. For example, 0
				// pesticides and 1 fertilizer give FertilizerState with that fertilizer's id as
				// the current placement.
				case (int)WorkOrderOperationType.SPRAYING:

					ViewModelBag.CurrentSessionTask.GetPesticides();
					if ((ViewModelBag.CurrentSessionTask.Pesticides != null) && (ViewModelBag.CurrentSessionTask.Pesticides.Count > 0))
					{
						SetupPesticidesForSummaryFragment();
					}
					else
					{
						ViewModelBag.CurrentSessionTask.GetFertilizers();
						if ((ViewModelBag.CurrentSessionTask.Fertilizers != null) && (ViewModelBag.CurrentSessionTask.Fertilizers.Count > 0))
						{
                            SetupFertilizersForSummaryFragment();
						}
						else
						{
								LoadWorkOrderFragment(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
						}
					}
					break;
				case (int)WorkOrderOperationType.PLANTING:
					// Planting stores the first seed record's id in SeedApplicationId before the
					// summary fragment reads it.
					ViewModelBag.CurrentSessionTask.GetSeeds();
					if ((ViewModelBag.CurrentSessionTask.Seeds != null) && (ViewModelBag.CurrentSessionTask.Seeds.Count > 0))
					{
						currentState = Constants.SeedState;
						ViewModelBag.SeedApplicationId = ViewModelBag.CurrentSessionTask.Seeds[0].Id;

						LoadSummaryFragment();
					}
					else
					{
							LoadWorkOrderFragment(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
					}
					break;
				case (int)WorkOrderOperationType.IRRIGATING:
					ViewModelBag.CurrentSessionTask.GetWater();
					if ((ViewModelBag.CurrentSessionTask.Water != null) && (ViewModelBag.CurrentSessionTask.Water.Count > 0))
					{
						currentState = Constants.WaterState;
						// Irrigation also stores its first water record's id in SeedApplicationId,
						// the same bag field the planting branch uses.
						ViewModelBag.SeedApplicationId = ViewModelBag.CurrentSessionTask.Water[0].Id;

						LoadSummaryFragment();
					}
					else
					{
							LoadWorkOrderFragment(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
					}
					break;
				case (int)WorkOrderOperationType.HARVESTING:
					LoadHarvestFragment();
					break;
				// Any other operation type, including 0, opens the summary fragment with
				// currentState left empty.
				default:
					LoadSummaryFragment();
					break;
				}
			// Tabs are revealed only if one of the branches set currentState; the work order
			// fallbacks leave it as it was.
			SetTabVisibility();
		}

        /// <summary>
        /// Makes the first fertilizer the placement that the summary fragment edits. The caller has
        /// already checked that the list is not empty.
        /// </summary>
        private void SetupFertilizersForSummaryFragment()
        {
            currentState = Constants.FertilizerState;
            ViewModelBag.SoilPlacementActualId = ViewModelBag.CurrentSessionTask.Fertilizers[0].Id;
            LoadSummaryFragment();
        }

        /// <summary>
        /// Builds the product application from the first pesticide's PadId and makes it current. It
        /// is marked new unless the task type is "A". The context is set to SessionSummaryContext
        /// before the summary fragment is created, because MaterialsPressed branches on that
        /// context.
        /// </summary>
        private void SetupPesticidesForSummaryFragment()
        {
            currentState = Constants.ProductAppState;
            ProductApplicationDetailViewModel cpproduct = new ProductApplicationDetailViewModel();
            cpproduct.Get((int)ViewModelBag.CurrentSessionTask.Pesticides[0].PadId);
            cpproduct.GetAllPesticideApplications();
            ViewModelBag.CurrentProductApp = cpproduct;
            if (ViewModelBag.CurrentSessionTask.TskType != "A")
            {
                ViewModelBag.CurrentProductApp.IsNew = true;
            }

            ViewModelBag.ProductApplicationDetailsId = (int)(ViewModelBag.CurrentSessionTask.Pesticides[0].PadId);
            ViewModelBag.ProductApplicationContext = ProductAppContexts.SessionSummaryContext;
            LoadSummaryFragment();
        }

		/// <summary>
		/// Shows the work order fragment and makes the guidance tab visible. The fragment is
		/// created once, with the view-only flag the task had at that moment, and reused
		/// afterwards. Dates are passed only when both are given; the parameterless calls leave any
		/// dates set earlier.
		/// </summary>
		private void LoadWorkOrderFragment(DateTime? plannedDate = null, DateTime? expiryDate = null)
		{
			llGuidanceLines.Visibility = ViewStates.Visible;
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                Title = GetString(Resource.String.fieldTray);
            }
            else
            {
                Title = GetString(Resource.String.workOrderDetails);
            }
			var transaction = SupportFragmentManager.BeginTransaction();
			if (workOrderCreateFragment == null)
			{
				workOrderCreateFragment = new WorkOrderCreateFragment(ViewModelBag.CurrentSessionTask.ViewOnly, () => pdLoading?.Dismiss());
			}

			if (plannedDate != null && expiryDate != null)
			{
				workOrderCreateFragment.plannedDate = plannedDate.Value;
				workOrderCreateFragment.expiryDate = expiryDate.Value;
			}

				// Replace plus AddToBackStack puts each tab switch on the back stack. Back presses
				// go through OnBackPressed, which hands them to the fragments rather than popping
				// this stack.
				transaction.Replace(Resource.Id.fvBody, workOrderCreateFragment, nameof(workOrderCreateFragment));
				transaction.AddToBackStack(null);
				transaction.Commit();
		}

		/// <summary>
		/// Harvest records lead to HarvestState and the harvest fragment, starting from the first
		/// record. A session with none falls back to OtherExpenseState and the summary fragment.
		/// </summary>
		private void LoadHarvestFragment()
		{
			ViewModelBag.CurrentSessionTask.GetSessionHarvests();

			if (ViewModelBag.CurrentSessionTask.SessionHarvests != null && ViewModelBag.CurrentSessionTask.SessionHarvests.Count > 0)
			{
				currentState = Constants.HarvestState;
				ViewModelBag.SessionHarvestId = ViewModelBag.CurrentSessionTask.SessionHarvests[0].snh_id;

				HarvestPressed();
			}
			else
			{
				currentState = Constants.OtherExpenseState;
				LoadSummaryFragment();
			}
		}

		/// <summary>
		/// Editing the field list is blocked when any fertilizer has a ZonId. In that case the
		/// translated variableRateNotSupported message is shown and the picker is not opened.
		/// </summary>
		private void EditFieldClick(object sender, EventArgs e)
		{
            if(ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Fertilizers.Where(x => x.ZonId != null ).Count() > 0)
            {
                Toast.MakeText(this, FieldTranslationHelper.TranslateFieldString("variableRateNotSupported", this), ToastLength.Long).Show();
                return;
            }           

			// Load fields
			Intent intent = new Intent(this, typeof(FieldListActivity));
            // The picker gets the clone flag; its result comes back under AddFieldIntent and is
            // applied in OnActivityResult.
            intent.PutExtra("isCloneWO", Cloned);
			intent.PutExtra("IsWorkOrder", true);
            StartActivityForResult(intent, WorkOrderActivity.AddFieldIntent);		 
		}

		/// <summary>
		/// Shows the normal field header with the status row, used for "I" sessions in work-order
		/// mode.
		/// </summary>
		public void UpdateFieldHeader()
		{
			FindViewById(Resource.Id.includedIn).Visibility = ViewStates.Visible;
			FindViewById(Resource.Id.fieldHeaderWorkOrder).Visibility = ViewStates.Gone;
			FindViewById(Resource.Id.workOrderStatus).Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// Loads every list the badges and tabs need, once per session. The flag is set first, so a
		/// failure part-way through is not retried on the next SetCount. Tank mixes load only for
		/// IsBrimeto tasks, which matches SetCount reading TankMixes only in that case. When no
		/// product application is current yet, one is built from the first pesticide's PadId.
		/// </summary>
		private void FetchDataIfRequired()
		{
			if (!isDataFetched)
			{
                isDataFetched = true; 
				ViewModelBag.CurrentSessionTask.GetSessionMaterials();
				ViewModelBag.CurrentSessionTask.GetSeeds();
				ViewModelBag.CurrentSessionTask.GetFertilizers();
				ViewModelBag.CurrentSessionTask.GetPesticides();
				ViewModelBag.CurrentSessionTask.GetWater();
				ViewModelBag.CurrentSessionTask.GetHarvests();
				ViewModelBag.CurrentSessionTask.GetSessionHarvests();
				ViewModelBag.CurrentSessionTask.GetAssets();
                ViewModelBag.CurrentSessionTask.GetImplements();
				ViewModelBag.CurrentSessionTask.GetOperators();
				ViewModelBag.CurrentSessionTask.GetGuidanceLines();
				totalGuidanceLinesCount = SessionViewModel.GetTotalGuidanceLinesCount();
                if (ViewModelBag.CurrentSessionTask.IsBrimeto)
                {
                    ViewModelBag.CurrentSessionTask.GetTankMixes();
                }

				if (ViewModelBag.CurrentProductApp == null)
				{
					if ((ViewModelBag.CurrentSessionTask.Pesticides != null) && (ViewModelBag.CurrentSessionTask.Pesticides.Count > 0))
					{
						ProductApplicationDetailViewModel cpproduct = new ProductApplicationDetailViewModel();
						cpproduct.Get((int)ViewModelBag.CurrentSessionTask.Pesticides[0].PadId);
						cpproduct.GetAllPesticideApplications();
						ViewModelBag.CurrentProductApp = cpproduct;
					}
				}
			}
		}

		/// <summary>
		/// Refreshes the cost line and the four tab badges. The task is reloaded from sessionId
		/// when the bag has lost it, and the lists are loaded once. The cost uses the "N" format,
		/// so a total of 1234.5 shows as the farm's currency symbol followed by 1,234.50 under an
		/// en-US culture, with "/" and the area unit beside it.
		/// </summary>
		public void SetCount()
		{
			if (ViewModelBag.CurrentSessionTask == null)
			{
				ViewModelBag.SessionId = sessionId;
				ViewModelBag.GetSessionTaskDetails(sessionId, ViewModelBag.CurrentField?.DisplayArea ?? 0, true);
			}
            
            FetchDataIfRequired();

			tvTaskCostsValue.Text = $"{ViewModelBag.GetCurrentFarmCurrencySymbol()} {ViewModelBag.CurrentSessionTask.CalculateTotalTaskCost().ToString("N")}";
            tvTaskCostsUnit.Text = $"/{ViewModelBag.GetAreaUnit()}";

            if (ViewModelBag.CurrentSessionTask != null)
            {
                // For Brimeto sessions, the materials badge shows only whether any material exists
                // (1 or 0), not how many.
                if (ViewModelBag.CurrentSessionTask.IsBrimeto)
                {
                    // For IsBrimeto tasks the badge reads "1" when any seed, fertilizer, tank mix
                    // or water entry exists, and "0" otherwise. Pesticides are not part of this
                    // test.
                    if (ViewModelBag.CurrentSessionTask.Seeds.Count > 0 || ViewModelBag.CurrentSessionTask.Fertilizers.Count > 0 || ViewModelBag.CurrentSessionTask.TankMixes.Count > 0 || ViewModelBag.CurrentSessionTask.Water.Count > 0)
                    {
                        txtMaterialsCount.Text = "1";
                    }
                    else
                    {
                        txtMaterialsCount.Text = "0";
                    }
                }
                else
                {
                    // Otherwise the badge is the sum of the four lists. For example, 2 seeds, 1
                    // fertilizer, 0 pesticides and 1 water show "4".
                    var totalMaterialsCount = ViewModelBag.CurrentSessionTask.Seeds.Count
                    + ViewModelBag.CurrentSessionTask.Fertilizers.Count
                    + ViewModelBag.CurrentSessionTask.Pesticides.Count + ViewModelBag.CurrentSessionTask.Water.Count;
                    // A new session whose lists are still empty but which already has a seed,
                    // placement or product application in the bag shows at least 1. A placement
                    // with a ZonId replaces that with the number of its prescription rows.
                    if (ViewModelBag.CurrentSessionTask.isNew)
                    {
                        if (ViewModelBag.SeedApplicationId != 0 || ViewModelBag.SoilPlacementActualId != 0 || ViewModelBag.CurrentProductApp != null)
                        {
                            if (totalMaterialsCount == 0)
                            {
                                totalMaterialsCount = 1;

                                if (ViewModelBag.SoilPlacementActualId != 0)
                                {
                                    SoilPlacementActualLightViewModel splModel = new SoilPlacementActualLightViewModel();
                                    splModel.GetById(ViewModelBag.SoilPlacementActualId);
                                    if (splModel.ZonId != null)
                                    {
                                        totalMaterialsCount = SoilPlacementActualLightViewModel.GetSoilPlacementPrescription(ViewModelBag.CurrentSessionTask.ID, splModel.TankNum, splModel.PassNum, null).Count;
                                    }
                                }

                                // Handle legacy setup in non-product app context
                                SetupLegacyPesticides();
                                
                                // When a product application is current, its application count
                                // replaces every earlier value; for example, 3 applications show
                                // "3" even if a placement count was found.
                                if(ViewModelBag.CurrentProductApp != null && ViewModelBag.CurrentProductApp.PesticideApplications != null )
                                {
                                    totalMaterialsCount = ViewModelBag.CurrentProductApp.PesticideApplications.Count;
                                }
                            }
                        }
                    }

                    txtMaterialsCount.Text = totalMaterialsCount.ToString();
                }
            }
            
            // Equipment counts machines plus implements; for example, 2 assets and 1 implement
            // show "3".
            txtEquipmentsCount.Text = (ViewModelBag.CurrentSessionTask.Assets.Count + ViewModelBag.CurrentSessionTask.Implements.Count).ToString();
            txtContactsCount.Text = ViewModelBag.CurrentSessionTask.Operators.Count.ToString();

            txtGuidanceLinesCount.Text = ViewModelBag.CurrentSessionTask.SessionGuidances.Count.ToString();

			// With a field list present, the guidance badge adds the stored total to the session's
			// own lines. For example, a total of 3 and 2 session lines show "5", replacing the
			// value set just above.
			if (ViewModelBag.workOrderFieldIds != null)
			{
				txtGuidanceLinesCount.Text = (totalGuidanceLinesCount + ViewModelBag.CurrentSessionTask.SessionGuidances.Count).ToString();
			}
        }

        /// <summary>
        /// Attaches each of the current product application's pesticide applications that has no
        /// SessionId to this session. A session material row is created for any that lacks a
        /// MaterialId but has a pesticide, and each changed application is saved. Afterwards the
        /// operation type is set and the pesticide list reloaded. Nothing happens when the product
        /// application has no applications.
        /// </summary>
        private void SetupLegacyPesticides()
        {
            if (ViewModelBag.CurrentProductApp != null && ViewModelBag.CurrentProductApp.PesticideApplications != null && ViewModelBag.CurrentProductApp.PesticideApplications.Count > 0)
            {
                foreach( var pestApp in ViewModelBag.CurrentProductApp.PesticideApplications)
                {
                    if (pestApp.SessionId == null)
                    {
                        pestApp.SessionId = ViewModelBag.CurrentSessionTask.ID;
                        if (pestApp.MaterialId == null)
                            if (ViewModelBag.CurrentSessionTask != null && pestApp.Pesticide != null)
                                pestApp.MaterialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(pestApp, pestApp.PstId);
                        pestApp.Update();
                    }
                }
                
                ViewModelBag.CurrentSessionTask.CfOperationTypeId = 2;
                ViewModelBag.CurrentSessionTask.GetPesticides();
            }
        }

        /// <summary>
        /// Fragments call this to refresh only the operators badge, without reloading the other
        /// lists.
        /// </summary>
        public void SetOperatorCount()
        {
            txtContactsCount.Text = ViewModelBag.CurrentSessionTask.Operators.Count.ToString();
        }

		/// <summary>
		/// Acts only when currentState is set; in work-order mode the tabs keep their current
		/// visibility. The guidance tab needs a work order group.
		/// </summary>
		private void SetTabVisibility()
		{
			if (!string.IsNullOrEmpty(currentState))
			{
				llSummary.Visibility = ViewStates.Visible;
				llMaterials.Visibility = ViewStates.Visible;
				llEquipments.Visibility = ViewStates.Visible;
				llContacts.Visibility = ViewStates.Visible;

				if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
					llGuidanceLines.Visibility = ViewStates.Visible;
				else
					llGuidanceLines.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Hiding the header and buttons also releases the orientation lock. Showing them locks
		/// phones back to portrait, as in OnCreate.
		/// </summary>
		public void SetHeaderVisibility(bool visible)
		{
			if (visible)
			{
                llFieldHeader.Visibility = ViewStates.Visible;
                llButtons.Visibility = ViewStates.Visible;
				if (!ActivityHelper.isTablet(this))
					RequestedOrientation = ScreenOrientation.Portrait;
			}
			else
			{
                llFieldHeader.Visibility = ViewStates.Gone;
                llButtons.Visibility = ViewStates.Gone;
				RequestedOrientation = ScreenOrientation.Unspecified;
			}
		}

		/// <summary>
		/// Saves the active first-tab fragment before a tab change. The sync helper is marked as
		/// having incomplete data until OnDestroy clears it. A locked or missing task is not saved,
		/// but the badges are refreshed either way. PesticideState is not in the case lists, so it
		/// falls through to the work order fragment branch.
		/// </summary>
		private void SaveToDb()
		{
            SyncHelper.Instance.AppHasInCompleteData = true;
			tabSwitched = true;

			if (ViewModelBag.CurrentSessionTask != null && !ViewModelBag.CurrentSessionTask.Locked)
			{
                switch (currentState)
                {
                    case Constants.SeedState:
                    case Constants.FertilizerState:
                    case Constants.ProductAppState:
                    case Constants.WaterState:
                    case Constants.OtherExpenseState:
                        if (fieldSummaryFragment != null)
                            fieldSummaryFragment.Save(false,false);
                        break;
                    case Constants.HarvestState:
                        if (fieldSummaryFragment != null)
                            fieldSummaryFragment.Save(false, false);
                        else if (fieldHarvestDetailsFragment != null)
                            fieldHarvestDetailsFragment.Save(false,false);
                        break;
                    default:
                        if (workOrderCreateFragment != null)
                        {
                            // The work order fragment fills in a status if none was chosen before
                            // saving, so a work order left on its first tab still gets a status.
                            workOrderCreateFragment.SetWorkOrderStatusIfNotSet();
                            workOrderCreateFragment.Save(false);
                        }
						break;
				}
			}
		
			SetCount();
		}

		/// <summary>
		/// Creates the summary fragment once, with the state, change-operation flag, add-fields
		/// flag and legacy flag in its arguments. Later calls reuse it with its original arguments.
		/// It is then placed into fvBody on the back stack.
		/// </summary>
		private void LoadSummaryFragment(bool changeOperation = false)
		{
			var transaction = SupportFragmentManager.BeginTransaction();
			if (fieldSummaryFragment == null)
			{
				fieldSummaryFragment = new FieldSummaryFragment(isViewLocked, () => pdLoading?.Dismiss());
				Bundle bundle = new Bundle();
				bundle.PutString(Constants.CurrentState, currentState);
				bundle.PutBoolean(Constants.ChangeOperationTypeTag, changeOperation);
				bundle.PutBoolean(Constants.AllowActualToAddFields, shouldAllowActualToAddFields);
                bundle.PutBoolean("isFromLegacy", isFromLegacy);
				fieldSummaryFragment.Arguments = bundle;
			}

			transaction.Replace(Resource.Id.fvBody, fieldSummaryFragment, nameof(fieldSummaryFragment));
			transaction.AddToBackStack(null);
			transaction.Commit();
		}

		/// <summary>
		/// Like LoadSummaryFragment, but for harvests. Its arguments are fixed at creation. It
		/// commits with CommitAllowingStateLoss, so it does not throw if called after the activity
		/// state has been saved; that transaction would then be lost on a restore.
		/// </summary>
		private void HarvestPressed(bool changeOperation = false)
		{
            Title = GetString(Resource.String.harvests);

            llDivider.SetBackgroundResource(Resource.Color.Aqua);

			var transaction = SupportFragmentManager.BeginTransaction();
			if (fieldHarvestDetailsFragment == null)
			{
				fieldHarvestDetailsFragment = new FieldHarvestDetailsFragment(isViewLocked, () => pdLoading?.Dismiss());
				Bundle bundle = new Bundle();
				bundle.PutBoolean(Constants.ChangeOperationTypeTag, changeOperation);
				bundle.PutBoolean(Constants.AllowActualToAddFields, shouldAllowActualToAddFields);
				fieldHarvestDetailsFragment.Arguments = bundle;
			}

			transaction.Replace(Resource.Id.fvBody, fieldHarvestDetailsFragment, nameof(fieldHarvestDetailsFragment));
			transaction.AddToBackStack(null);
			transaction.CommitAllowingStateLoss();
		}

		/// <summary>
		/// Opens the materials tab. In CatalogContext the session's product application is saved
		/// first: inserted when its Id is 0, otherwise updated. Each of its applications is then
		/// pointed at its Id, field and crop year, and it is deleted when it has no applications. A
		/// user click then saves the first tab before the fragment is shown.
		/// </summary>
		private void MaterialsPressed(bool isUserClicked = false)
		{
			Title = GetString(Resource.String.materials);

			if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
			{
				llMaterials.SetBackgroundResource(Resource.Drawable.layerbackground);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground);
				llSummary.SetBackgroundResource(Resource.Drawable.tabbackground);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground);
			}
			else
			{
				llMaterials.SetBackgroundResource(Resource.Drawable.layerbackground_seed);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llSummary.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
			}
			// The index changes before SaveToDb, so code that reads it during the save already
			// sees the materials tab.
			currentTabIndex = 1;
            // Handling product app data before switching tabs
            if (ViewModelBag.ProductApplicationContext == ProductAppContexts.CatalogContext)
            {
                if (ViewModelBag.CurrentSessionTask.ProductApp.Id == 0)
                {
                    ViewModelBag.CurrentSessionTask.ProductApp.Insert();
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ProductApp.Update();
                }
                //associate all the current session's pesticide applications to the current pad id.
                foreach (var pa in ViewModelBag.CurrentSessionTask.ProductApp.PesticideApplications)
                {
                    pa.PadId = ViewModelBag.CurrentSessionTask.ProductApp.Id;
                    pa.FldId = ViewModelBag.CurrentSessionTask.ProductApp.FldId;
                    pa.CropYear = ViewModelBag.CurrentSessionTask.ProductApp.CropYear;
                    pa.Update();
                }
                // With applications, the recommendation is marked for completion using the product
                // application's FrpId cast to int. An empty product application is deleted instead
                // of being kept.
                if (ViewModelBag.CurrentSessionTask.ProductApp.PesticideApplications != null && ViewModelBag.CurrentSessionTask.ProductApp.PesticideApplications.Count>0)
                {
                    PesticideApplicationViewModel.UpdateProductRecommendationFieldForCompletion((int)ViewModelBag.CurrentSessionTask.ProductApp.FrpId, ViewModelBag.CurrentSessionTask.ProductApp.Id);
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ProductApp.Delete();
                }
            }
            if (isUserClicked)
			    SaveToDb();
			var transaction = SupportFragmentManager.BeginTransaction();
			if (fieldMaterialsFragment == null)
			{
				fieldMaterialsFragment = new FieldMaterialsFragment(isViewLocked);
			}

			// The state is pushed into the fragment on every switch, because the fragment is
			// reused after currentState changes.
			fieldMaterialsFragment.currentState = currentState;
			transaction.Replace(Resource.Id.fvBody, fieldMaterialsFragment, nameof(fieldMaterialsFragment));
			transaction.AddToBackStack(null);
			transaction.Commit();

			if (ViewModelBag.CurrentSessionTask != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					WorkOrderAnalytics.WorkOrderMaterialList (ViewModelBag.CurrentSessionTask);
					
				}
			}
		}

		/// <summary>
		/// Opens the equipment tab. The first open creates the fragment and places it. If it is
		/// already in fvBody, Detach and Attach make it rebuild its view so saved changes show.
		/// Otherwise it is swapped back in. The fragment keeps the accessType it had when created.
		/// </summary>
		private void EquipmentsPressed(bool isUserClicked = false)
		{
			Title = GetString(Resource.String.equipment);

			if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
			{
				llEquipments.SetBackgroundResource(Resource.Drawable.layerbackground);
				llSummary.SetBackgroundResource(Resource.Drawable.tabbackground);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground);
			}
			else
			{
				llEquipments.SetBackgroundResource(Resource.Drawable.layerbackground_seed);
				llSummary.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
			}
			currentTabIndex = 2;
			if (isUserClicked)
				SaveToDb();
			var transaction = SupportFragmentManager.BeginTransaction();
			if (fieldEquipmentFragment == null)
			{
				fieldEquipmentFragment = new FieldEquipmentsFragment(accessType,isViewLocked);
                transaction.Replace(Resource.Id.fvBody, fieldEquipmentFragment, nameof(fieldEquipmentFragment));
			}
			else if (SupportFragmentManager.FindFragmentById(Resource.Id.fvBody) is FieldEquipmentsFragment)
			{
				transaction.Detach(fieldEquipmentFragment);
				transaction.Attach(fieldEquipmentFragment);
			}
			else
				transaction.Replace(Resource.Id.fvBody, fieldEquipmentFragment, nameof(fieldEquipmentFragment));
			
			transaction.AddToBackStack(null);
			transaction.Commit();

			if (ViewModelBag.CurrentSessionTask != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					WorkOrderAnalytics.WorkOrderEquipmentList (ViewModelBag.CurrentSessionTask);
				}
			}
		}

		/// <summary>
		/// Same three placement cases as EquipmentsPressed, applied to the operators fragment.
		/// </summary>
		private void ContactsPressed(bool isUserClicked = false)
		{
			Title = GetString(Resource.String.operators);

			if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
			{
				llContacts.SetBackgroundResource(Resource.Drawable.layerbackground);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground);
				llSummary.SetBackgroundResource(Resource.Drawable.tabbackground);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground);
			}
			else
			{
				llContacts.SetBackgroundResource(Resource.Drawable.layerbackground_seed);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llSummary.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
			}
			currentTabIndex = 3;
			if (isUserClicked)
				SaveToDb();
			var transaction = SupportFragmentManager.BeginTransaction();
			if (fieldContactsFragment == null)
			{
				fieldContactsFragment = new FieldContactsFragment(accessType,isViewLocked);
                transaction.Replace(Resource.Id.fvBody, fieldContactsFragment, nameof(fieldContactsFragment));
			}
			else if (SupportFragmentManager.FindFragmentById(Resource.Id.fvBody) is FieldContactsFragment)
			{
				transaction.Detach(fieldContactsFragment);
				transaction.Attach(fieldContactsFragment);
			}
			else
				transaction.Replace(Resource.Id.fvBody, fieldContactsFragment, nameof(fieldContactsFragment));
			
			transaction.AddToBackStack(null);
			transaction.Commit();

			if (ViewModelBag.CurrentSessionTask != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					WorkOrderAnalytics.WorkOrderOperatorList (ViewModelBag.CurrentSessionTask);
				}
			}
		}

		/// <summary>
		/// Same three placement cases, applied to the guidance lines fragment, which takes only the
		/// lock flag.
		/// </summary>
		private void GuidanceLinesPressed(bool isUserClicked = false)
		{
			Title = GetString(Resource.String.guidanceLines);

			if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
			{
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.layerbackground);
				llSummary.SetBackgroundResource(Resource.Drawable.tabbackground);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground);
			}
			else
			{
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.layerbackground_seed);
				llSummary.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
			}
			currentTabIndex = 4;
			if (isUserClicked)
				SaveToDb();
			var transaction = SupportFragmentManager.BeginTransaction();
			if (fieldGuidanceLinesFragment == null)
			{
				fieldGuidanceLinesFragment = new FieldGuidanceLinesFragment(isViewLocked);
                transaction.Replace(Resource.Id.fvBody, fieldGuidanceLinesFragment, nameof(fieldGuidanceLinesFragment));
			}
			else if (SupportFragmentManager.FindFragmentById(Resource.Id.fvBody) is FieldGuidanceLinesFragment)
			{
				transaction.Detach(fieldGuidanceLinesFragment);
				transaction.Attach(fieldGuidanceLinesFragment);
			}
			else
				transaction.Replace(Resource.Id.fvBody, fieldGuidanceLinesFragment, nameof(fieldGuidanceLinesFragment));

			transaction.AddToBackStack(null);
			transaction.Commit();

			if (ViewModelBag.CurrentSessionTask != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					WorkOrderAnalytics.WorkOrderGuidancePatternList (ViewModelBag.CurrentSessionTask);
				}
			}
		}

		/// <summary>
		/// Copies the active controller's weather data into CurrentSessionCondition before opening
		/// the weather view, so that view works from the shown values. The summary or harvest
		/// fragment is tried first; the work order fragment is the fallback and is called with
		/// true.
		/// </summary>
		private void WeatherAlertPressed()
		{
			switch (currentState)
			{
				case Constants.SeedState:
				case Constants.FertilizerState:
				case Constants.ProductAppState:
				case Constants.WaterState:
				case Constants.OtherExpenseState:
					if (fieldSummaryFragment != null)
					{
						ViewModelBag.CurrentSessionCondition = fieldSummaryFragment.summaryController.weatherData;
						fieldSummaryFragment.summaryController.WeatherSelected();
					}
					else if (workOrderCreateFragment != null)
					{
						ViewModelBag.CurrentSessionCondition = workOrderCreateFragment.summaryController.weatherData;
						workOrderCreateFragment.summaryController.WeatherSelected(true);
					}
					break;
				case Constants.HarvestState:
					if (fieldHarvestDetailsFragment != null)
					{
						ViewModelBag.CurrentSessionCondition = fieldHarvestDetailsFragment.summaryController.weatherData;
						fieldHarvestDetailsFragment.summaryController.WeatherSelected();
					}
					else if (workOrderCreateFragment != null)
					{
						ViewModelBag.CurrentSessionCondition = workOrderCreateFragment.summaryController.weatherData;
						workOrderCreateFragment.summaryController.WeatherSelected(true);
					}
					break;
				default:
					if (workOrderCreateFragment != null)
					{
						ViewModelBag.CurrentSessionCondition = workOrderCreateFragment.summaryController.weatherData;
						workOrderCreateFragment.summaryController.WeatherSelected(true);
					}
					break;
			}
		} 

		protected override void OnStart()
		{
			base.OnStart();
		}

		/// <summary>
		/// Clears the incomplete-data flag that SaveToDb sets, once this screen is gone.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();
			SyncHelper.Instance.AppHasInCompleteData = false;
		}

		/// <summary>
		/// Saves the bag so OnRestart can bring it back. The sync handler is removed here and added
		/// again in OnResume, so only a resumed screen reacts to sync and the handler is never
		/// attached twice.
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();
			ViewModelBag.SaveState();
			SyncHelper.Instance.BackgroundSyncCompleted -= BackgroundSyncCompleted;
		}

		protected override void OnResume()
		{
			base.OnResume();
            // Menu items are not rebuilt in LoadWorkOrder mode. The summary fragment's OnResume is
            // called directly so it refreshes when this activity returns to the front.
            if (loadWorkOrder == false)
            {
                LoadMenuItems();
            }
            if (fieldSummaryFragment != null)
            {
                fieldSummaryFragment.OnResume();
            }
			SyncHelper.Instance.BackgroundSyncCompleted += BackgroundSyncCompleted;
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			// Restores the bag saved in OnPause, in case another screen changed it while this one
			// was stopped.
			ViewModelBag.RetreiveState();
		}

		protected override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);
			// A null index is saved as 0, so a recreate before the first tab was chosen reopens
			// the summary tab.
			outState.PutInt("CurrentTabIndex", currentTabIndex.GetValueOrDefault());
			outState.PutLong("CurrentSessionID", sessionId);
            outState.PutBoolean("isFromLegacy", isFromLegacy);
			outState.PutBoolean("Cloned", Cloned);
		}

		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// The toolbar's home button goes through OnBackPressed, so it follows the same
			// fragment routing as the hardware back key.
			if (item.ItemId == Android.Resource.Id.Home)
			{
				OnBackPressed();
				return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Only the first tab and the operators tab refresh here. The first tab rebinds every
		/// first-tab fragment that exists; the operators tab reruns its OnResume.
		/// </summary>
		public void RebindCurrentFragment()
		{
			switch (currentTabIndex)
			{
				case 0:
					fieldSummaryFragment?.Rebind();
                    fieldHarvestDetailsFragment?.ReBind();
                    workOrderCreateFragment?.Rebind();
					break;
				case 3:
					fieldContactsFragment?.OnResume();
					break;
			}
		}

		/// <summary>
		/// Handles results in this order: a machine-management OK, then photos, then a Bind for
		/// everything except the session summary, then weather results with data, then field-picker
		/// OK, and finally a session switch from the multi-session summary. The early returns mean
		/// that photo and machine results never reach Bind.
		/// </summary>
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			// -1 is the value of Result.Ok on Android. A successful machine edit refreshes only
			// the badges.
			if (requestCode == ManageMachineActivity.ManageMachineIntent && (int)resultCode == -1)
			{
				SetCount ();
				return;
			}
			
			// Camera and picker results are stored as session photos and the first tab is rebound.
			// A cancelled result returns without rebinding. Any other result code for these
			// requests falls through to Bind below.
			if (requestCode == FieldSummaryFragment.AddPictureIntent || requestCode == FieldSummaryFragment.RequestCode || requestCode == FieldSummaryFragment.GalleryRequestCode)
			{
				if ((int)resultCode == -1)
				{
					switch (requestCode)
					{
						case FieldSummaryFragment.RequestCode:
						case FieldSummaryFragment.AddPictureIntent:
							PhotoTaken(requestCode, data);
							RebindCurrentFragment();
							break;
						case FieldSummaryFragment.GalleryRequestCode:
							RebindCurrentFragment();
							break;
					}
					return;
				}
				if (resultCode == Result.Canceled)
					return;
            }
            
			// Every other result, including a cancelled field pick, rebinds the header and badges
			// first.
			if(requestCode != FieldTaskActivity.SessionSummaryIntent)
				Bind();

            if (data != null)
            {
                // "Save" applies the chosen temperature, wind and gust units and stores the
                // weather on the session. "Reload" fetches weather again for the session's end
                // time. In both cases the alert banner is refreshed afterwards.
                if (requestCode == WeatherIntent || requestCode == DescriptionIntent)
                {
                    var buttonPressed = data.GetStringExtra("ButtonPressed");
                    var selectedTemperatureType = data.GetStringExtra("tempUnitSelected");
                    var selectedWindType = data.GetStringExtra("windUnitSelected");
                    var selectedGustWindType = data.GetStringExtra("windGustUnitSelected");
                    switch (currentState)
                    {
                        case Constants.SeedState:
                        case Constants.FertilizerState:
                        case Constants.ProductAppState:
                        case Constants.WaterState:
                        case Constants.OtherExpenseState:
                            if (fieldSummaryFragment != null)
                            {
                                if (buttonPressed == "Save")
                                {
                                    fieldSummaryFragment.summaryController.WeatherDialogSaved(selectedTemperatureType, selectedWindType, selectedGustWindType);
                                    fieldSummaryFragment.summaryController.SaveWeatherDataInSession();
                                }
                                else if (buttonPressed == "Reload")
                                {
                                    fieldSummaryFragment.summaryController.GetWeatherData(ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                                }
                                fieldSummaryFragment.summaryController.SetWeatherAlert();
                            }
                            break;
                        case Constants.HarvestState:
                            if (fieldHarvestDetailsFragment != null)
                            {
                                if (buttonPressed == "Save")
                                {
                                    fieldHarvestDetailsFragment.summaryController.WeatherDialogSaved(selectedTemperatureType, selectedWindType, selectedGustWindType);
                                    fieldHarvestDetailsFragment.summaryController.SaveWeatherDataInSession();
                                }
                                else if (buttonPressed == "Reload")
                                {
                                    fieldHarvestDetailsFragment.summaryController.GetWeatherData(ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                                }
                                fieldHarvestDetailsFragment.summaryController.SetWeatherAlert();
                            }
                            break;
                        default:
                            if (workOrderCreateFragment != null)
                            {
                                workOrderCreateFragment.summaryController.SetWeatherAlert();
                            }
                            break;
                    }
                }
            }
			// A field-picker OK updates the work order. A new non-cloned task with fields takes
			// FieldDetailId as its field, gets its display area recalculated, and then fetches
			// weather for that field. A cloned or existing task has its per-field sessions added
			// or removed by UpdateWOsAfterFieldsChange.
			if (resultCode == Result.Ok && requestCode == WorkOrderActivity.AddFieldIntent)
            {
				if (ViewModelBag.CurrentSessionTask.isNew)
				{
					if (Cloned)
					{
						UpdateWOsAfterFieldsChange();
					}
					else
					{
						if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
						{
							ViewModelBag.CurrentSessionTask.FldId = ViewModelBag.FieldDetailId;
							ViewModelBag.CurrentSessionTask.DisplayArea = ViewModelBag.CurrentSessionTask.SetDisplayAreaForWorkOrder();
						}

						switch (currentState)
						{
							case Constants.SeedState:
                            case Constants.FertilizerState:
                            case Constants.ProductAppState:
							case Constants.WaterState:
							case Constants.OtherExpenseState:
							if (fieldSummaryFragment != null && ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
									fieldSummaryFragment.summaryController.DetermineAndGetWeatherData();
								break;
							case Constants.HarvestState:
							if (fieldHarvestDetailsFragment != null && ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
                                    fieldHarvestDetailsFragment.summaryController.DetermineAndGetWeatherData();
								break;
							default:
							if (workOrderCreateFragment != null && ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
                                    workOrderCreateFragment.summaryController.DetermineAndGetWeatherData();
								break;
						}
					}
				}
				else
					UpdateWOsAfterFieldsChange();
			}
            // Handles a session picked in the multi-session summary. The switch happens only if
            // the task passes MaterialCountValidation and a different, non-zero session was
            // chosen. For an editor on a non-"W" task, the first-tab fragment's
            // CheckForDataChangeAndSave must also succeed. Without data, or when the same session
            // comes back, only the status bar is resynced.
            if (requestCode == SessionSummaryIntent)
            {
                if (data != null)
                {
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.MaterialCountValidation())
                    {
                        var sessionIdLong = data.GetLongExtra("SelectedSessionId", 0);
                        if (sessionIdLong != 0 && sessionIdLong != sessionId)
                        {
                            var canChangeState = false;
                            // Users with none of these access levels get canChangeState = true
                            // without saving, since they cannot have edited anything. Access on a
                            // "W" task or in an empty state also lets the switch go ahead without
                            // a save check.
                            if (accessType == AccessType.CanEdit || accessTypeForWorkOrder == AccessType.CanEdit ||
                                accessTypeForWorkOrder == AccessType.ReadOnly)
                            {
                                if (ViewModelBag.CurrentSessionTask != null &&
                                    ViewModelBag.CurrentSessionTask.TskType == "W")
                                {
                                    canChangeState = true;
                                }
                                else if (!string.IsNullOrEmpty(currentState))
                                {
                                    switch (currentState)
                                    {
                                        case Constants.SeedState:
                                        case Constants.FertilizerState:
                                        case Constants.ProductAppState:
                                        case Constants.WaterState:
                                        case Constants.OtherExpenseState:
                                            if (fieldSummaryFragment != null)
                                            {
                                                canChangeState = fieldSummaryFragment.CheckForDataChangeAndSave();
                                            }
                                            break;
                                        case Constants.HarvestState:
                                            if (fieldSummaryFragment != null)
                                            {
                                                canChangeState = fieldSummaryFragment.CheckForDataChangeAndSave();
                                            }
                                            else if (fieldHarvestDetailsFragment != null)
                                            {
                                                canChangeState = fieldHarvestDetailsFragment.CheckForDataChangeAndSave();
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    canChangeState = true;
                                }
                            }
                            else
                            {
                                canChangeState = true;
                            }

                            if (canChangeState)
                            {
                                SessionViewModel selectedSession = new SessionViewModel();

                                selectedSession.Get(sessionIdLong);
                                if (selectedSession != null)
                                {
                                    Intent intent = new Intent(this, typeof(FieldTaskActivity));
                                    intent.PutExtra("ParentActivity", currentState);
                                    // The field list for the new screen is rebuilt here. The new
                                    // instance's GetData rebuilds it only when the task is missing
                                    // after loading.
                                    ViewModelBag.workOrderFieldIds = new List<int>();
                                    if (selectedSession.TskType == "W")
                                    {
                                        ViewModelBag.workOrderFieldIds =
                                            SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(
                                                selectedSession.WorkOrderGroupId, selectedSession.StsId,
                                                ViewModelBag.CropYear, ViewModelBag.FarmMasterId,
                                                selectedSession.FldId);
                                    }
                                    else
                                    {
                                        ViewModelBag.workOrderFieldIds.Add(selectedSession.FldId);
                                    }

                                    if (selectedSession.FieldReportId != null && selectedSession.FieldReportId != 0)
                                    {
                                        intent.PutExtra("FieldReportId", (int) selectedSession.FieldReportId);
                                    }

                                    intent.PutExtra("SessionID", selectedSession.ID);
                                    // In HarvestState the selected session's first harvest record
                                    // becomes current; that session must have at least one
                                    // harvest.
                                    if (currentState == Constants.HarvestState)
                                    {
                                        selectedSession.GetSessionHarvests();
                                        ViewModelBag.SessionHarvestId =
                                            selectedSession.SessionHarvests[0].snh_id;
                                    }

                                    ViewModelBag.FieldDetailId = selectedSession.FldId;
                                    ViewModelBag.GetSessionFieldDetails(selectedSession.FldId,
                                        ViewModelBag.CropYear);
                                    // The bag is saved before the new screen starts, and this
                                    // screen finishes whenever canChangeState is true.
                                    ViewModelBag.SaveState();
                                    StartActivity(intent);
                                }

                                Finish();
                            }
                            else
                            {
                                Toast.MakeText(this, GetString(Resource.String.please_complete_workorder),
                                    ToastLength.Short).Show();
                            }
                        }
                        else
                        {
                            if (workOrderController != null)
                            {
                                workOrderController.UpdateWOStatusBar();
                            }
                        }
                    }
                }
                else if (workOrderController != null)
                {
                    // Synchronizing wo status bar
                    workOrderController.UpdateWOStatusBar();
                }
            }
		}

		/// <summary>
		/// The work order fragment owns the back press for a "W" task not opened with
		/// generateSession, and in LoadWorkOrder mode, because &amp;&amp; binds tighter than ||.
		/// Otherwise the back press goes to the harvest fragment in HarvestState and to the summary
		/// fragment in other states. With no summary fragment, the session data is reset and the
		/// screen closes. In HarvestState without a harvest fragment, nothing happens.
		/// </summary>
		public override void OnBackPressed()
		{
			if (workOrderCreateFragment != null)
			{
				if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W" && !generateSession || loadWorkOrder)
				{
                    workOrderCreateFragment.OnBackPressed();
					return;
				}
			}

            if (!string.IsNullOrEmpty(currentState))
            {
                if (currentState == Constants.HarvestState)
                {
                    if (fieldHarvestDetailsFragment != null)
                        fieldHarvestDetailsFragment.OnBackPressed();
                }
                else
                {
                    if (fieldSummaryFragment != null)
                        fieldSummaryFragment.OnBackPressed();
                    else
                    {
                        ViewModelBag.ResetSessionData();
                        Finish();
                    }
                }         
            }
            else
            {
                if (workOrderCreateFragment != null)
                    workOrderCreateFragment.OnBackPressed();
                else
                {
                    ViewModelBag.ResetSessionData();
                    Finish();
                }
            }

		}

		/// <summary>
		/// The sync event may be raised off the UI thread, so the refresh is marshalled onto it
		/// before any view is touched.
		/// </summary>
		private void BackgroundSyncCompleted(object sender, EventArgs e)
		{
			RunOnUiThread(() => { UIUpdateBroadcastReceived(sender, e); });
		}

		/// <summary>
		/// Highlights the summary tab and reruns GenerateFragments, which sets the same backgrounds
		/// and index again before loading the first-tab fragment.
		/// </summary>
		public void SwitchToFirstTab()
		{
			if (ActivityHelper.CurrentTheme.Equals (ActivityHelper.Theme.MitevexTheme))
            {
				llSummary.SetBackgroundResource(Resource.Drawable.layerbackground);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground);
			}
            else
            {
				llSummary.SetBackgroundResource(Resource.Drawable.layerbackground_seed);
				llEquipments.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llMaterials.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llContacts.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
				llGuidanceLines.SetBackgroundResource(Resource.Drawable.tabbackground_seed);
			}
			currentTabIndex = 0; 
			GenerateFragments();
		}

        /// <summary>
        /// Outside work order mode, any tab may open. In work order mode, at least one field is
        /// required, and Brimeto sessions also need an operation type. The messages are joined into
        /// one toast.
        /// </summary>
        private bool CheckForFieldValidation()
        {
            var valid = true;
            
			var errorMessage = String.Empty;
			if (CheckForWorkOrderCondition())
			{
				// A null field list counts as valid, and only an empty one fails. For example, an
				// IsBrimeto work order with no fields and operation type 0 shows both messages in
				// one toast, separated by a newline.
				if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count == 0)
				{
					valid = false;
					errorMessage += FieldTranslationHelper.TranslateFieldString("selectField", this) + "\n";
				}
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto && ViewModelBag.CurrentSessionTask.CfOperationTypeId==0)
                {
                    valid = false;
                    errorMessage += GetString(Resource.String.validation_missing_operation_type);
                }
			}
			else
			{
				valid = true;
			}

			if (!valid)
			{
				Toast.MakeText(this, errorMessage, ToastLength.Short).Show();
			}

            return valid;

        }

		/// <summary>
		/// True for "W" and "I" tasks, and for any loaded task when LoadWorkOrder or
		/// AllowActualToAddFields is set. Always false while no task is loaded, whatever the flags.
		/// </summary>
		public bool CheckForWorkOrderCondition()
		{
			if (ViewModelBag.CurrentSessionTask == null)
				return false;
			if (ViewModelBag.CurrentSessionTask.TskType == "W" || ViewModelBag.CurrentSessionTask.TskType == "I" || loadWorkOrder || shouldAllowActualToAddFields)
				return true;
			return false;
		}

		/// <summary>
		/// Stores the result in the inherited accessTypeForWorkOrder. The edit icon and the session
		/// switch in OnActivityResult read it, so it reflects the last time the work-order header
		/// was drawn.
		/// </summary>
		private void VerifyAccessTypeForWorkOrder()
		{
			authorizationManager = new AuthorizationManager();
			accessTypeForWorkOrder = authorizationManager.CheckAccountAndResourceAccess(
				AccessResources.WorkOrder,
				ViewModelBag.AccountAccessName,
				ViewModelBag.CropYear,
				ViewModelBag.FarmMasterId,
				ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
		}

		/// <summary>
		/// Does nothing unless the user has field approval access. An unlocked view then enables
		/// the status bar and unlocks the current tab; a locked one makes the status bar
		/// unclickable.
		/// </summary>
		public override void LoadMenuItems()
		{
			VerifyAccessType();

			if (HasFieldApprovalAccess)
			{
				if (!isViewLocked)
					UnLockMenuItems();
				else
				{
					if(workOrderController != null)
						workOrderController.SetLayoutClickable(false);
				}
			}
		}

		public override void VerifyAccessType()
		{
			CheckForViewLocked();
		}

		/// <summary>
		/// Reloads every fragment that exists, then unlocks only the one on the current tab. On the
		/// first tab, an empty state or a "W" task unlocks the work order fragment, HarvestState
		/// unlocks the harvest fragment, and any other state unlocks the summary fragment.
		/// </summary>
		public override void UnLockMenuItems()
		{
			if (workOrderController != null)
				workOrderController.SetLayoutClickable(true);
			ReloadFragmentViews();
			switch (currentTabIndex)
			{
				case 0:
					if (currentState == null) workOrderCreateFragment?.UnlockAndReloadView();
					else if (workOrderCreateFragment != null && ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W") workOrderCreateFragment?.UnlockAndReloadView();
					else if (currentState == Constants.HarvestState) fieldHarvestDetailsFragment?.UnlockAndReloadView();
					else fieldSummaryFragment?.UnlockAndReloadView();
					break;
				case 1:
					fieldMaterialsFragment?.UnlockAndReloadView();
					break;
				case 2:
					fieldEquipmentFragment?.UnlockAndReloadView();
					break;
				case 3:
					fieldContactsFragment?.UnlockAndReloadView();
					break;
				case 4:
					fieldGuidanceLinesFragment?.UnlockAndReloadView();
					break;
			}
		}
			
		/// <summary>
		/// Access starts as edit. View-only sessions and Brimeto sessions that are in progress are
		/// read-only. Otherwise the current state chooses the resource to check. Water stays
		/// editable, and a null or unknown state keeps edit access.
		/// </summary>
		public void VerifyAccessTypeForSession()
		{
			accessType = AccessType.CanEdit;
			// Verify Access Type for session
			authorizationManager = new AuthorizationManager();
			// This check comes before the state checks. For example, an IsBrimeto task whose
			// status is InProgress is read-only even in SeedState. A null status reads as its
			// default value here.
			if (ViewModelBag.CurrentSessionTask != null && (ViewModelBag.CurrentSessionTask.ViewOnly || (ViewModelBag.CurrentSessionTask.IsBrimeto && ViewModelBag.CurrentSessionTask.StsId.GetValueOrDefault() == WorkOrderStatus.InProgress)))
			{
				accessType = AccessType.ReadOnly;
			}
			else
			{
			if (currentState == Constants.SeedState)
			{
				accessType = authorizationManager.CheckAccountAndResourceAccess(
					AccessResources.Seeding,
					ViewModelBag.AccountAccessName,
					ViewModelBag.CropYear,
					ViewModelBag.FarmMasterId,
					ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
					ViewModelBag.FieldDetailId
					);
			}
			else if (currentState == Constants.FertilizerState)
			{
				accessType = authorizationManager.CheckAccountAndResourceAccess(
					AccessResources.Fertility,
					ViewModelBag.AccountAccessName,
					ViewModelBag.CropYear,
					ViewModelBag.FarmMasterId,
					ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
					ViewModelBag.FieldDetailId
					);
			}
			else if (currentState == Constants.PesticideState || currentState == Constants.ProductAppState)
			{
				accessType = authorizationManager.CheckAccountAndResourceAccess(
					AccessResources.CropProtection,
					ViewModelBag.AccountAccessName,
					ViewModelBag.CropYear,
					ViewModelBag.FarmMasterId,
					ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
					ViewModelBag.FieldDetailId
					);
			}
			else if (currentState == Constants.WaterState)
			{
				accessType = AccessType.CanEdit;
			}
			else if (currentState == Constants.OtherExpenseState)
			{
				accessType = authorizationManager.CheckAccountAndResourceAccess(
					AccessResources.OtherExpense,
					ViewModelBag.AccountAccessName,
					ViewModelBag.CropYear,
					ViewModelBag.FarmMasterId,
					ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
					ViewModelBag.FieldDetailId
					);
			}
			else if (currentState == Constants.HarvestState)
			{
				accessType = authorizationManager.CheckAccountAndResourceAccess(
					AccessResources.Harvest,
					ViewModelBag.AccountAccessName,
					ViewModelBag.CropYear,
					ViewModelBag.FarmMasterId,
					ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
					ViewModelBag.FieldDetailId
					);
			}
			}

			// The cost, lock and map-button checks depend on accessType, so they run after it is
			// settled.
			VerifyAccessTypeForCost();
			CheckForViewLocked();

			SetMapButtonVisibility();
		}
		
		/// <summary>
		/// Reruns the start-up sequence after a background sync, on the UI thread and without the
		/// loading dialog. Since ViewModelBag.SessionId is already set, GetData skips the
		/// intent-driven load and only refills what is missing.
		/// </summary>
		private void UIUpdateBroadcastReceived(object sender, EventArgs e)
		{
			GetData();
			VerifyAccessTypeForSession();
			InitializeUIFirstTime();
			Bind();
		}

        /// <summary>
        /// Fragments report a new total area here. The update prompt appears only when the session
        /// has more data, and it goes to whichever fragment has a summary controller.
        /// </summary>
        public void TotalAreaChanged(string area)
        {
			if (SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID))
			{
			if(fieldSummaryFragment!=null && fieldSummaryFragment.summaryController!=null)
			{
				fieldSummaryFragment.ShowUpdateAreaAlert(area);
			}
			else if (fieldHarvestDetailsFragment != null && fieldHarvestDetailsFragment.summaryController != null)
			{
				fieldHarvestDetailsFragment.ShowUpdateAreaAlert(area);
			}
			}
        }

        /// <summary>
        /// The first tab is saved before the multi-session summary opens, so that screen sees the
        /// current edits. Its result comes back under SessionSummaryIntent.
        /// </summary>
        public void ShowMultiSessionSummary()
        {
            SaveToDb();
            StartActivityForResult(new Intent(this, typeof(MultiSessionWOSummaryActivity)), FieldTaskActivity.SessionSummaryIntent);
        }

        public void ShowWeatherActivity(Intent act)
        {
            StartActivityForResult(act, FieldTaskActivity.WeatherIntent);
        }


        /// <summary>
        /// Pushes the session's start and end times to the active summary or harvest controller.
        /// States without a match, such as work-order mode, are left alone.
        /// </summary>
        internal void UpdateSummaryDateTime()
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                switch (currentState)
                {
                    case Constants.SeedState:
                    case Constants.FertilizerState:
                    case Constants.ProductAppState:
                    case Constants.WaterState:
                    case Constants.OtherExpenseState:
                        fieldSummaryFragment?.summaryController?.UpdateDateTime(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                        break;
                    case Constants.HarvestState:
                        fieldHarvestDetailsFragment?.summaryController?.UpdateDateTime(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                        break;
                }
            }
        }

		/// <summary>
		/// Reloads the view of every fragment that exists. UnLockMenuItems calls this before it
		/// unlocks the current one.
		/// </summary>
		public void ReloadFragmentViews()
		{
			workOrderCreateFragment?.ReloadView();
			fieldSummaryFragment?.ReloadView();
			fieldEquipmentFragment?.ReloadView();
			fieldHarvestDetailsFragment?.ReloadView();
			fieldMaterialsFragment?.ReloadView();
			fieldContactsFragment?.ReloadView();
			fieldGuidanceLinesFragment?.ReloadView();
		}

		/// <summary>
		/// Refreshes only the stored total; the badge changes on the next SetCount.
		/// </summary>
		public void UpdateGuidanceLinesCount() {
			totalGuidanceLinesCount = SessionViewModel.GetTotalGuidanceLinesCount();
		}

		/// <summary>
		/// Called with the permission that was granted, compared with the first entry of each
		/// helper array: camera opens the camera, media storage opens the picker.
		/// </summary>
		public override void AllowPermission(string permissions) {
			if (permissions.Equals(PermissionHelper.PermissionCamera[0]))
			{
				TakePhotoAsync(PhotoProcessUtil.CacheDir);
			}
			if (permissions.Equals(PermissionHelper.PermissionMediaStorage[0]))
			{
				SelectPhoto();
			}
		}

		/// <summary>
		/// The target file gets a new GUID name and is kept in BitmapUtils.TempFile, so PhotoTaken
		/// can find it after the camera returns under RequestCode. The FileProvider authority is
		/// the package name plus ".fileprovider", which must match the provider declared for the
		/// app.
		/// </summary>
		protected void TakePhotoAsync(string dir)
		{
			Intent intent = new Intent(MediaStore.ActionImageCapture);
			BitmapUtils.TempFile = new Java.IO.File(dir, String.Format("{0}.jpg", Guid.NewGuid()));
			intent.PutExtra(MediaStore.ExtraOutput, FileProvider.GetUriForFile(this, this.PackageName + ".fileprovider", BitmapUtils.TempFile));

			StartActivityForResult(intent, FieldSummaryFragment.RequestCode);
		}

		/// <summary>
		/// Stores photos under the path built from PhoneDataDir, FarmMasterId and the session's
		/// SessionID; for example, farm 12 gives the folder 12 under PhoneDataDir with the session
		/// id below it. A camera result processes the temp file. A picker result handles one image
		/// or a multi-select ClipData, and sends paths containing "http" to the web route and the
		/// rest to the gallery route with an opened stream.
		/// </summary>
		private void PhotoTaken(int requestCode, Intent data)
		{
			SessionViewModel currentSession = ViewModelBag.CurrentSessionTask;
			MobileFileManager.CreateFieldReportDataDir(currentSession.SessionID);
			var photoDir = String.Format("{0}{1}/{2}/", ViewModelBag.PhoneDataDir, ViewModelBag.FarmMasterId, currentSession.SessionID);
			if (requestCode == FieldSummaryFragment.RequestCode)
			{
				PhotoProcessUtil.PhotoTakenFromCameraFromActivity(this, BitmapUtils.TempFile, photoDir, currentSession.FldId, (int)currentSession.ID, null, "SESSION_PHOTO");
			}
			else if (requestCode == FieldSummaryFragment.AddPictureIntent)
			{
				// A null result returns quietly. Any exception from the picker path is logged and
				// not rethrown, so one bad image stops the rest of the batch but does not close
				// the screen.
				try
				{
					if (data == null)
						return;

					MobileFileManager.CreateDir(photoDir);
					var imageUri = data.Data;

					if (data.ClipData != null)
					{
						// multiple images selected
						for (var i = 0; i < data.ClipData.ItemCount; i++)
						{
							// When no local path can be resolved, the URI's last segment is used
							// as a URI string instead.
							var path = BitmapUtils.GetPathToImage(this, data.ClipData.GetItemAt(i).Uri) ?? new System.Uri(data.ClipData.GetItemAt(i).Uri.LastPathSegment).AbsoluteUri;
							if (path.Contains("http"))
							{
								PhotoProcessUtil.PhotoSelectedFromWeb(photoDir, path, currentSession.FldId, (int)currentSession.ID, null, "SESSION_PHOTO");
							}
							else
							{
								var iStream = ContentResolver.OpenInputStream(data.ClipData.GetItemAt(i).Uri);
								PhotoProcessUtil.PhotoSelectedFromGallery(photoDir, path, iStream, currentSession.FldId, (int)currentSession.ID, null, "SESSION_PHOTO");
							}
						}
					}
					else
					{
						// one image selected
						var path = BitmapUtils.GetPathToImage(this, imageUri) ?? new System.Uri(imageUri.LastPathSegment).AbsoluteUri;
						if (path.Contains("http"))
						{
							PhotoProcessUtil.PhotoSelectedFromWeb(photoDir, path, currentSession.FldId, (int)currentSession.ID, null, "SESSION_PHOTO");
						}
						else
						{
							var iStream = ContentResolver.OpenInputStream(data.Data);
							PhotoProcessUtil.PhotoSelectedFromGallery(photoDir, path, iStream, currentSession.FldId, (int)currentSession.ID, null, "SESSION_PHOTO");
						}
					}

				}
				catch (Exception ex)
				{
				    BraverixLogger.DefaultLogger.LogException(ex);
				}
			}
		}

		/// <summary>
		/// Opens the vine map in VineView mode. The vine dialog also calls this with null
		/// arguments, which the handler does not use.
		/// </summary>
		private void MapButtonClick(object sender, EventArgs e)
		{
			Intent intent = new Intent(this, typeof(VineDataActivity));
			intent.PutExtra("MapMode", PermanentCropMode.VineView.ToString());
			StartActivity(intent);
		}

		/// <summary>
		/// Returns true when no check is needed or the field's verification is complete. When the
		/// check is complete and its type is UponCompletion, the observation status is updated
		/// first. When a dialog is shown it returns false, and completing or pausing happens later
		/// in the chosen item's handler. isDone picks the complete handlers over the pause
		/// handlers, and Cancel resets the status change.
		/// </summary>
		public bool CheckForVinesVerified(bool isDone)
		{
			if (!isValravanFarm) return true;
			var valid = false;
			if (ViewModelBag.CurrentSessionTask.FieldGeoFeatureId != null)
			{
				var fieldGeoModel = new PermanentCropGeoFeatureViewModel();
				fieldGeoModel.Get((int)ViewModelBag.CurrentSessionTask.FieldGeoFeatureId);
				if (!fieldGeoModel.VerificationCompletionCheck())
				{
					switch (fieldGeoModel.VerificationType)
					{
						// The NoVerificationType case returns true without a dialog, even though
						// verification is not complete.
						case PermanentCropGeoFeatureViewModel.PermanentCropVerificationType.NoVerificationType:
							{
								valid = true;
								break;
							}
						case PermanentCropGeoFeatureViewModel.PermanentCropVerificationType.VerifyAllPlants:
							vineByVineDialogList.Clear();
							vineByVineDialogList.Add(GetString(Resource.String.cropOperation));
							vineByVineDialogList.Add(ActivityHelper.GetPermanentCropPluralString(Resource.String.mapVines, this));

							var builder = new AlertDialog.Builder(this);
							if (isDone)
							{
								ActivityHelper.SetBuilderItems(builder, vineByVineDialogList.ToArray(), vineByVineDoneClick);

							}
							else
							{
								ActivityHelper.SetBuilderItems(builder, vineByVineDialogList.ToArray(), vineByVinePauseClick);
							}
							builder.SetTitle(ActivityHelper.GetPermanentCropPluralString(Resource.String.verifyPlant, this) + "\n" + GetString(Resource.String.select_verification_source));
							builder.SetPositiveButton(GetString(Resource.String.cancel), (a, b) =>
							{
								workOrderController.ResetWOstatusChanged();
							});
							builder.SetCancelable(false);
							ActivityHelper.SetFont(builder.Show());
							valid = false;
							break;
						case PermanentCropGeoFeatureViewModel.PermanentCropVerificationType.UponCompletion:
							UponCompletionDialogList.Clear();
							UponCompletionDialogList.Add(ActivityHelper.GetPermanentCropString(Resource.String.vineYesOption, this, true));
							UponCompletionDialogList.Add(ActivityHelper.GetPermanentCropString(Resource.String.vineNoOption, this, true));
							UponCompletionDialogList.Add(GetString(Resource.String.vineUnknownOption));
							var builder1 = new AlertDialog.Builder(this);
							if (isDone)
							{
								ActivityHelper.SetBuilderItems(builder1, UponCompletionDialogList.ToArray(), UponCompletionDoneClick);

							}
							else
							{
								ActivityHelper.SetBuilderItems(builder1, UponCompletionDialogList.ToArray(), UponCompletionPauseClick);
							}
							builder1.SetTitle(ActivityHelper.GetPermanentCropString(Resource.String.vineVerification, this, true) + "\n" + GetString(Resource.String.select_option));
							builder1.SetPositiveButton(GetString(Resource.String.cancel), (a, b) =>
							{
								workOrderController.ResetWOstatusChanged();
							});
							builder1.SetCancelable(false);

							ActivityHelper.SetFont(builder1.Show());
							valid = false;
							break;
					}
				}
				else
				{
					if (fieldGeoModel.VerificationType == PermanentCropGeoFeatureViewModel.PermanentCropVerificationType.UponCompletion)
					{
						fieldGeoModel.UpdateObservationStatus();
					}
					valid = true;
				}
			}
			else
			{
				valid = true;
			}
			return valid;
		}

		private void vineByVinePauseClick(object sender, Android.Content.DialogClickEventArgs args)
		{
			vineByVineClick(false, sender, args);
		}

		private void vineByVineDoneClick(object sender, Android.Content.DialogClickEventArgs args)
		{
			vineByVineClick(true, sender, args);
		}

		private void UponCompletionPauseClick(object sender, Android.Content.DialogClickEventArgs args)
		{
			UponCompletionClick(false, sender, args);
		}

		private void UponCompletionDoneClick(object sender, Android.Content.DialogClickEventArgs args)
		{
			UponCompletionClick(true, sender, args);
		}

		/// <summary>
		/// The chosen label is matched against the resource strings. Picking the crop operation
		/// completes or pauses the session. Picking the vines entry resets the status change and
		/// opens the vine map.
		/// </summary>
		private void vineByVineClick(bool isDone, object sender, Android.Content.DialogClickEventArgs args)
		{
			var clickedItem = vineByVineDialogList[args.Which];
			if (clickedItem == GetString(Resource.String.cropOperation))
			{
				if (isDone)
				{
					workOrderController.MarkCurrentSessionComplete();
				}
				else
				{
					workOrderController.PauseCurrentSession();
				}
			}
			else if (clickedItem == ActivityHelper.GetPermanentCropPluralString(Resource.String.mapVines, this))
			{
				workOrderController.ResetWOstatusChanged();
				MapButtonClick(null, null);
			}
		}

		/// <summary>
		/// Records Yes, No, or Unknown for any other item against the session's geo feature, then
		/// completes or pauses the session. The controller call is posted to the UI thread after
		/// the awaited update.
		/// </summary>
		private async void UponCompletionClick(bool isDone, object sender, Android.Content.DialogClickEventArgs args)
		{
			var clickedItem = UponCompletionDialogList[args.Which];
			if (clickedItem == ActivityHelper.GetPermanentCropString(Resource.String.vineYesOption, this, true))
			{
				await ViewModelBag.CurrentSessionTask.UpdateWOFieldGeoFeature((int)PermanentCropGeoFeatureViewModel.PermanentCropObservationStatus.Yes, (int)ViewModelBag.CurrentSessionTask.FieldGeoFeatureId);
			}
			else if (clickedItem == ActivityHelper.GetPermanentCropString(Resource.String.vineNoOption, this, true))
			{
				await ViewModelBag.CurrentSessionTask.UpdateWOFieldGeoFeature((int)PermanentCropGeoFeatureViewModel.PermanentCropObservationStatus.No, (int)ViewModelBag.CurrentSessionTask.FieldGeoFeatureId);
			}
			else
			{
				await ViewModelBag.CurrentSessionTask.UpdateWOFieldGeoFeature((int)PermanentCropGeoFeatureViewModel.PermanentCropObservationStatus.Unknown, (int)ViewModelBag.CurrentSessionTask.FieldGeoFeatureId);
			}

			this.RunOnUiThread(() =>
			{
				if (isDone)
				{
					workOrderController.MarkCurrentSessionComplete();
				}
				else
				{
					workOrderController.PauseCurrentSession();
				}
			});
		}

		/// <summary>
		/// The map button row, and the vine checks through isValravanFarm, need the permanent crop
		/// module, a loaded session and a work order group. The flag is only ever set to true here,
		/// never back to false.
		/// </summary>
		public void SetMapButtonVisibility()
		{
			if (ModuleAccessView.CheckAccess(Constants.PERMANENT_CROP_MODULE, ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault()) && ViewModelBag.CurrentSessionTask != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					// Making sure that Vine View options show up only for users who use legacy map for permanent crops. Otherwise they never get a chance to verify their vines
					isValravanFarm = true;
					this.FindViewById<RelativeLayout>(Resource.Id.rlResources).Visibility = ViewStates.Visible;
					return;
				}
			}
			this.FindViewById<RelativeLayout>(Resource.Id.rlResources).Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Applies the picked field list to the work order group. For example, if the group has
		/// fields {5, 7} and the picker returns {7, 9}, field 9 gets a new session cloned from the
		/// current one, and the session for field 5 is deleted. For a clone whose current field
		/// differs from FieldDetailId, the screen then switches to that field's session.
		/// </summary>
		private void UpdateWOsAfterFieldsChange()
		{
			var allWOs = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);

			var existingIds = allWOs.Select(x => x.FldId).ToList();
			var alreadyAddedIds = existingIds.Except(ViewModelBag.workOrderFieldIds).ToList();

			long sessionAddedId = 0;
			var fieldsToAdd = ViewModelBag.workOrderFieldIds.Except(existingIds).ToList();
            // New sessions are created only when the work order fragment exists, because it fills
            // each new session's fields through UpdateSessionViewModel.
            if (fieldsToAdd != null && fieldsToAdd.Count > 0 && workOrderCreateFragment != null)
			{
				ViewModelBag.WorkOrderApplyToAllWarningMessage = false;

				for (var i = 0; i < fieldsToAdd.Count; i++)
				{
					var tempSessionVM = new SessionViewModel();
					tempSessionVM.LeaseNewId();
					workOrderCreateFragment.UpdateSessionViewModel(tempSessionVM, fieldsToAdd[i], false, true);

					var localBag = ViewModelBag.CurrentSessionTask;

					int pdrIndex = 0;
					// The clone is built in memory only. It then gets the leased id and task id,
					// an order right after the current session's (current + 1, + 2, ...), the
					// current dates and a new operation group id, and only then is saved through
					// Update.
					var cloned = ViewModelBag.CurrentSessionTask.Clone(tempSessionVM.FldId, localBag, 
						ref pdrIndex, WorkOrderMaterials.None, tempSessionVM.ID, 
						addAtEnd: true, updateInMemory: true, updateLocalStorage: false);
					
					cloned.Order = ViewModelBag.CurrentSessionTask.Order + (i + 1);
					cloned.ID = tempSessionVM.ID;
					cloned.TaskID = tempSessionVM.TaskID;
					cloned.StartDateTimeLocal = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
					cloned.EndDateTimeLocal = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
					cloned.OperationGroupId = Guid.NewGuid();
					cloned.Update();

					if (Cloned && fieldsToAdd[i] == ViewModelBag.FieldDetailId)
					{
						sessionAddedId = tempSessionVM.ID;
					}
				}

			}
            if (alreadyAddedIds != null && alreadyAddedIds.Count > 0)
			{
				ViewModelBag.WorkOrderApplyToAllWarningMessage = false;

				foreach (var i in alreadyAddedIds)
				{
					if (existingIds.Contains(i) && allWOs != null)
					{
						// Only the first session found for each removed field is deleted.
						var idsToDelete = allWOs.Where(x => x.FldId == i && x.WorkOrderGroupId == ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x).ToList();
                        if (idsToDelete != null && idsToDelete.Count > 0)
							idsToDelete[0].DeleteSession();
					}
				}
			}

			// For a clone, the current session moves to the one on FieldDetailId: the newly added
			// session if there is one, otherwise an existing session in the group for that field.
			// It is marked new and its lists are reloaded by clearing isDataFetched before
			// SetCount.
			if (Cloned && ViewModelBag.CurrentSessionTask.FldId != ViewModelBag.FieldDetailId)
			{
				if (sessionAddedId == 0)
				{
                    var sessionIdRows = allWOs.Where(x => x.WorkOrderGroupId == ViewModelBag.CurrentSessionTask.WorkOrderGroupId && x.FldId == ViewModelBag.FieldDetailId).Select(x => x.ID).ToList();
					if (sessionIdRows != null && sessionIdRows.Count > 0)
						sessionAddedId = sessionIdRows[0];
				}

				ViewModelBag.CurrentSessionTask = new SessionViewModel();
				ViewModelBag.CurrentSessionTask.Get(sessionAddedId);
				if (ViewModelBag.CurrentSessionTask.FarmFiles == null)
				{
					ViewModelBag.CurrentSessionTask.FarmFiles = new List<FarmFile>();
				}
				ViewModelBag.CurrentSessionTask.isNew = true;
				ViewModelBag.CurrentSessionTask.isEndDateSet = true;
				sessionId = ViewModelBag.CurrentSessionTask.ID;
				ViewModelBag.SessionId = ViewModelBag.CurrentSessionTask.ID;
				isDataFetched = false;
				SetCount();
			}
			fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
		    FillSessionIdsForSummary();
        }

        /// <summary>
        /// "W" tasks list every session id in the group with the task's status. Any other task
        /// lists only the local sessionId, which GetData has just synced.
        /// </summary>
        void FillSessionIdsForSummary()
        {
            ViewModelBag.SelectedWorkOrderIds.Clear();
            if (ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                ViewModelBag.SelectedWorkOrderIds =
                    SessionViewModel.GetAllSessionIdsByWorkOrderGroupId(
                        ViewModelBag.CurrentSessionTask.WorkOrderGroupId, ViewModelBag.CurrentSessionTask.StsId);
            }
            else
            {
                ViewModelBag.SelectedWorkOrderIds.Add(sessionId);
            }
        }

		/// <summary>
		/// After a status change, the harvest fragment saves if it exists, then the summary
		/// fragment, and otherwise the work order fragment with CloseScreen set to false. A task
		/// with display area 0 shows a cost of 0 with the currency symbol.
		/// </summary>
		public void SaveWorkOrderAfterStateChange()
		{
			if (fieldHarvestDetailsFragment != null)
				fieldHarvestDetailsFragment.Save(true, false);
			else if(fieldSummaryFragment != null)
				fieldSummaryFragment.Save(true, false);
			else
			{
				workOrderCreateFragment.CloseScreen = false;
				workOrderCreateFragment.Save(true);
			}
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.DisplayArea == 0)
            {
                tvTaskCostsValue.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + 0.ToString();
            }
		}

		/// <summary>
		/// Returns null when there is no work order fragment, so callers can tell "no work order"
		/// apart from "not modified".
		/// </summary>
		public bool? IsWOModified()
		{
			if (workOrderCreateFragment != null)
				return workOrderCreateFragment.IsWOModified();
			return null;
		}

		/// <summary>
		/// Validates the summary fragment if it exists, otherwise the harvest fragment. With
		/// neither, there is nothing to check and the result is true.
		/// </summary>
		internal bool ValidateSession()
		{
			if (fieldSummaryFragment != null)
				return fieldSummaryFragment.Validate();
			if (fieldHarvestDetailsFragment != null)
				return fieldHarvestDetailsFragment.Validate();
			return true;
		}

        /// <summary>
        /// When a state is set, the task's operation type chooses the new state, with
        /// OtherExpenseState as the default; spraying maps to PesticideState here. For an actual
        /// session the first-tab fragment then follows: HarvestState drops the summary fragment and
        /// opens a harvest one if none exists. Any other state drops the harvest fragment and
        /// either creates a summary fragment with changeOperation true or tells the existing one
        /// the state changed.
        /// </summary>
        internal void UpdateCurrentState(bool isActual = false)
        {
            if (currentState != null)
            {
                switch (ViewModelBag.CurrentSessionTask.CfOperationTypeId)
                {
                    case (int)WorkOrderOperationType.SPREADING:
                        currentState = Constants.FertilizerState;
                        break;
                    case (int)WorkOrderOperationType.SPRAYING:
                        currentState = Constants.PesticideState;
                        break;
                    case (int)WorkOrderOperationType.PLANTING:
                        currentState = Constants.SeedState;
                        break;
                    case (int)WorkOrderOperationType.IRRIGATING:
                        currentState = Constants.WaterState;
                        break;
                    case (int)WorkOrderOperationType.HARVESTING:
                        currentState = Constants.HarvestState;
                        break;
                    default:
                        currentState = Constants.OtherExpenseState;
                        break;
                }
            }
         
            if (isActual)
            {
                if (currentState == Constants.HarvestState)
                {
                    fieldSummaryFragment = null;
                    if (fieldHarvestDetailsFragment == null)
                        HarvestPressed(true);
                }
                else
                {
                    fieldHarvestDetailsFragment = null;
                    if (fieldSummaryFragment == null)
                        LoadSummaryFragment(true);
                    else
                        fieldSummaryFragment.OperationTypeUpdated(currentState);
                }
            }            
        }
    }
}
