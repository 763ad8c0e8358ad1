/*
 * Runs the screen where a work order is created or edited. It keeps the shared
 * ViewModelBag.CurrentSessionTask record in step with the on-screen inputs and writes that record,
 * plus copies for other selected fields, to storage. On the first resume, FetchAndUpdateUI loads
 * lookups and related group records in GetData on a worker thread, fills the views in Bind, then
 * snapshots the record into tempSessionDetails so later back presses can detect edits. Saving runs
 * Validate, copies screen values into the record, fills status defaults, updates it, then calls
 * UpdateAllWorkOrders for the other field ids in ViewModelBag.workOrderFieldIds and for any repeat
 * occurrences. The host activity is cast to FieldTaskActivity throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.WorkOrder
{
    /// <summary>
    /// Serves as its own PopupMenu click listener, so the status popup built in Bind reports its
    /// choices to OnMenuItemClick. Most state lives in the static ViewModelBag, so this fragment
    /// reads and writes the same record that other code using ViewModelBag sees.
    /// </summary>
    public class WorkOrderCreateFragment : AndroidX.Fragment.App.Fragment, PopupMenu.IOnMenuItemClickListener
    {
        PopupMenu statusPopup;
        LinearLayout llSubOperation;
        LinearLayout llManageSubOperation;
        LinearLayout llPlannedDate;
        LinearLayout llExpiryDate;
        LinearLayout llComments;
        LinearLayout llCropStage;
        LinearLayout repeatWOSection;
        LinearLayout dateAndRepeatControContainer;
        ImageButton ibStatus;
        ImageButton ibWeatherArrow;
        ImageButton ibDisclaimerArrow;
        public ImageView ivWeatherAlert;
        TextView plannedView;
        TextView operation;
        TextView txtManageOperationType;
        TextView txtSubOperation;
        TextView txtPlannedDate;
        TextView txtExpiryDate;
        TextView txtComments;
        TextView txtCropStage;
        TextView repeatTextView;
        EditText etWorkOrderTask;
        RelativeLayout rlWeatherRestriction;
        RelativeLayout rlStatusLayout;
        RelativeLayout rlWODisclaimer;
        View view;
        IMenu menu;
        /// <summary>
        /// Labels of the options offered by the delete menu. The list is rebuilt on each delete
        /// press, and add_Click reads it back by the clicked index, then matches the label text
        /// against the void and delete strings.
        /// </summary>
        List<string> alertDialogList = new List<string>();
        /// <summary>
        /// Working copies of the start and end dates. The pickers change these, and they reach a
        /// record only in UpdateSessionViewModelWithUIValues or UpdateSessionViewModel.
        /// DateTime.MinValue stands for no date and is bound as empty text.
        /// </summary>
        public DateTime plannedDate;
        public DateTime expiryDate;
        /// <summary>
        /// Operation type id currently chosen. GetData sets it from the record and
        /// OperationSelected changes it; OperationWithoutMaterials and UpdateOperationtype read it.
        /// </summary>
        private int operationTypeId;
        /// <summary>
        /// Position of the last chosen operation in operationTypes, which MaterialDeleteYes uses to
        /// restore the operation label.
        /// </summary>
        private int operationIndex;
        /// <summary>
        /// Group id shared by the records created together for several fields. It is taken from the
        /// record or, for a new record, generated in GetData, and UpdateSessionViewModel stamps it
        /// on every record it writes.
        /// </summary>
        Guid workOrderGroupId;
        Guid operationGroupId;
        /// <summary>
        /// Operation types offered in the operation list; their order must match the list shown,
        /// because selection is resolved by position.
        /// </summary>
        List<OperationTypeViewModel> operationTypes;
        List<SubOperationTypeViewModel> subOperationTypes;
        /// <summary>
        /// All task statuses, which provide the labels and order of the status popup items.
        /// </summary>
        List<SessionTaskStatus> workOrderStatus;
        /// <summary>
        /// Group records that GetData filters by the current status. UpdateAllWorkOrders reloads
        /// the group and keeps only records with TskType W.
        /// </summary>
        List<SessionViewModel> workOrderGroupRecords;
        /// <summary>
        /// Group records other than the current one. When edits are applied to all fields, they are
        /// matched by position to ViewModelBag.workOrderFieldIds starting at index 1.
        /// </summary>
        List<SessionViewModel> childWorkOrderRecords;
        AccountSettingsViewModel accountSettings;
        /// <summary>
        /// First harvest data row stored for this session, if any. TextEntered, Save and
        /// UpdateOperationtype keep it in step with the record or delete it.
        /// </summary>
        FieldHarvestDataViewModel fieldHarvest;
        SessionHarvest sessionHarvest;
        public Droid.Activities.Field.SummaryController summaryController;
        InputMethodManager imm;
        AuthorizationManager authorizationManager;
        AccessType accessType;
        /// <summary>
        /// Repeat settings from the recurring dialog. (0, 0) means no repeat, and
        /// SaveRepeatedAccurances runs only when Occurences is above 1 and Days above 0.
        /// </summary>
        private RepeatInfo _repeatInfo = new RepeatInfo(0, 0);
        /// <summary>
        /// Snapshot of the record taken once after the first Bind. OnBackPressed and IsWOModified
        /// compare against it, and the delete choice of the discard dialog reverts an existing
        /// record to it.
        /// </summary>
        public SessionViewModel tempSessionDetails;
        List<GrowthStageViewModel> growthStages;
        /// <summary>
        /// Makes OnResume run the full fetch and bind once per fragment instance; later resumes
        /// only refresh the weather icon and sub-operation state.
        /// </summary>
        private bool IsFirstTime = true;
        /// <summary>
        /// When false, the next save path that would finish the activity keeps it open instead and
        /// sets this back to true, so the skip lasts for one save.
        /// </summary>
        public bool CloseScreen = true;

        public bool OperationWithoutMaterials
        {
            get
            {
                // True for any operation type id other than 1, 2, 3 and 7, including 0 for a
                // record with no operation yet. It decides which comment entry call is used and
                // whether ApplyToAllOtherExpenses recopies other-expense materials.
                return operationTypeId != 2 &&
                    operationTypeId != 1 &&
                    operationTypeId != 3 &&
                    operationTypeId != 7;
            }
        }

        /// <summary>
        /// isViewLocked forces ReadOnly access in VerifyAccessType and disables the menu.
        /// shouldViewReload, set by ReloadView, makes the next OnCreateView on the kept view call
        /// UnlockAndReloadView.
        /// </summary>
        bool isViewLocked, shouldViewReload;
        ProgressDialog pdLoading;
        /// <summary>
        /// Callback given to the constructor, invoked after the first data load and Bind have
        /// finished.
        /// </summary>
        Action OnDataFetchCompleted;

        public WorkOrderCreateFragment(Action dataFectchCompleted = null)
        {
            OnDataFetchCompleted = dataFectchCompleted;
        }

        /// <summary>
        /// Starts the screen locked when isViewLocked is true; UnlockAndReloadView clears the lock
        /// later.
        /// </summary>
        public WorkOrderCreateFragment(bool isViewLocked, Action dataFectchCompleted = null) : this(dataFectchCompleted)
        {
            this.isViewLocked = isViewLocked;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            HasOptionsMenu = true;
            // The inflated view is kept in a field and returned again whenever the fragment's view
            // is recreated, so Init and all its event subscriptions run once. A reload requested
            // in the meantime is applied on the kept view.
            if (view == null)
            {
                view = inflater.Inflate(Resource.Layout.WorkOrderCreateParent, container, false);
                Init();
            }
            else
            {
                if (shouldViewReload)
                {
                    UnlockAndReloadView();
                    shouldViewReload = false;
                }
            }
            return view;
        }

        /// <summary>
        /// Finds and wires every control. VerifyAccessType has to run first, because the date,
        /// photo and crop-stage hookups capture accessType when they are created, and it also
        /// switches the root layout to read-only or writable.
        /// </summary>
        void Init()
        {
            VerifyAccessType();
            llSubOperation = view.FindViewById<LinearLayout>(Resource.Id.llSubOperation);
            llManageSubOperation = view.FindViewById<LinearLayout>(Resource.Id.llManageSubOperation);
            llPlannedDate = ActivityHelper.HookUpView(view, () =>
            {
                OpenPlannedDatePicker();
            }, accessType: accessType, viewId: Resource.Id.llPlannedDate)
            as LinearLayout;

            llExpiryDate = ActivityHelper.HookUpView(view, () =>
            {
                OpenExpiryDatePicker();
            }, accessType: accessType, viewId: Resource.Id.llExpiryDate)
            as LinearLayout;

            llComments = ActivityHelper.HookUpView(view, () =>
            {
                // OperationWithoutMaterials is false for types 1, 2, 3 and 7, and type 6 is
                // excluded here, so those five types get the call without the extra 150 argument.
                // Every other type gets the call with it.
                if (OperationWithoutMaterials && operationTypeId != 6)
                {
                    ActivityHelper.SpawnTextEntryModal(Activity, TextEntered, GetString(Resource.String.comments), txtComments.Text, accessType, 150);
                }
                else
                {
                    ActivityHelper.SpawnTextEntryModal(Activity, TextEntered, GetString(Resource.String.comments), txtComments.Text, accessType);
                }

            }, viewId: Resource.Id.llComments)
            as LinearLayout;

            llCropStage = view.FindViewById<LinearLayout>(Resource.Id.llCropStage);
            // A long press opens free-text entry for the crop stage. A normal click, wired just
            // below, opens the growth-stage list in OpenCropStorage.
            if (llCropStage != null)
            {
                llCropStage.LongClick += (s, args) =>
                {
                    ActivityHelper.SpawnTextEntryModalWithCharactersEnteredFieldScout(Activity, CropStageFilled, GetString(Resource.String.cropStage), txtCropStage.Text, accessType);
                };
            }

            ActivityHelper.HookUpView(view, () =>
            {
                OpenCropStorage();
            }, viewId: Resource.Id.llCropStage);

            // The status row starts hidden. The status popup is still built in Bind and opened
            // from ibStatus.
            rlStatusLayout = view.FindViewById<RelativeLayout>(Resource.Id.rlStatusLayout);
            rlStatusLayout.Visibility = ViewStates.Gone;
            ibStatus = ActivityHelper.HookUpImageButton(view, (a, ba) => statusIconClick(a, ba), buttonId: Resource.Id.ibStatus);
            plannedView = view.FindViewById<TextView>(Resource.Id.plannedDate);
            operation = ActivityHelper.HookUpTextView(view, Resource.Id.tvOperation, ShowOperation);
            txtManageOperationType = ActivityHelper.HookUpTextView(view, Resource.Id.txtManageOperationType, ShowManageOperationType);
            txtSubOperation = ActivityHelper.HookUpTextView(view, Resource.Id.txtSubOperation, ShowSubOperation);
            txtPlannedDate = ActivityHelper.FindTextView(view, Resource.Id.tvPlannedDate);
            txtExpiryDate = ActivityHelper.FindTextView(view, Resource.Id.txtExpiryDate);
            txtComments = ActivityHelper.FindTextView(view, Resource.Id.txtComments);
            txtCropStage = ActivityHelper.FindTextView(view, Resource.Id.txtCropStage);
            ibWeatherArrow = view.FindViewById<ImageButton>(Resource.Id.ibWeatherArrow);
            ibDisclaimerArrow = view.FindViewById<ImageButton>(Resource.Id.ibDisclaimerArrow);
            ivWeatherAlert = view.FindViewById<ImageView>(Resource.Id.ivWeatherRestrictionAlert);
            etWorkOrderTask = ActivityHelper.FindEditText(view, Resource.Id.etWorkOrderTask);
            rlWeatherRestriction = view.FindViewById<RelativeLayout>(Resource.Id.rlWeatherRestriction);
            rlWODisclaimer = view.FindViewById<RelativeLayout>(Resource.Id.rlWODisclaimer);
            // When the theme attribute lookup returns 0, the icons are drawn with null in place of
            // colorCode.
            int tConfiguration = ActivityHelper.GetColorFromAttribute(Resource.Attribute.activateLinkClassColor, Activity);
            var customTypeFace = Typeface.CreateFromAsset(Activity.Assets, $"fonts/{TabsFontIcons.FontFileName}");
            string tabsFontIconSymbolsDexlpoint = ((char)TabsFontIconSymbols.DexpointNoteWriting).ToString();
            string tabsFontIconSymbolWifi = ((char)TabsFontIconSymbols.WiFi).ToString();
            // Icons are drawn as 90 dp square bitmaps with a 40 dp glyph size, converted to pixels
            // by ConvertDpToPixels for the current resources.
            var iconImageWidth = AndroidUtility.ConvertDpToPixels(Resources, 90);
            var iconImageWidthL = AndroidUtility.ConvertDpToPixels(Resources, 40);
            if (tConfiguration != 0)
            {
                var colorCode = new Color(tConfiguration);

                ibStatus.SetImageDrawable(
                  BitmapUtils.GetDrawable(new string[] { tabsFontIconSymbolsDexlpoint }, Activity,
                         iconImageWidth,
                         iconImageWidth,
                         new int[] { iconImageWidthL }, customTypeFace, new int[] { 2 }, null,
                         Color.Transparent, colorCode));

                ibWeatherArrow.SetImageDrawable(
                   BitmapUtils.GetDrawable(new string[] { tabsFontIconSymbolWifi }, Activity,
                       iconImageWidth,
                       iconImageWidth,
                       new int[] { iconImageWidthL }, customTypeFace, new int[] { 2 }, null,
                       Color.Transparent, colorCode));
            }
            else
            {
                ibStatus.SetImageDrawable(
                   BitmapUtils.GetDrawable(new string[] { tabsFontIconSymbolsDexlpoint }, Activity,
                       iconImageWidth,
                       iconImageWidth,
                       new int[] { iconImageWidthL }, customTypeFace, new int[] { 2 }, null,
                       Color.Transparent, null));

                ibWeatherArrow.SetImageDrawable(
                  BitmapUtils.GetDrawable(new string[] { tabsFontIconSymbolWifi }, Activity,
                      iconImageWidth,
                      iconImageWidth,
                      new int[] { iconImageWidthL }, customTypeFace, new int[] { 2 }, null,
                      Color.Transparent, null));
            }
            ActivityHelper.UpdateArrowColor(Activity, ibDisclaimerArrow);
            // The arrow and the whole weather row both hand the controller's weather data to
            // SessionWeatherActivity through ViewModelBag and open it with the Restrictions view
            // type. summaryController is created a few lines further down, and these handlers read
            // it only when clicked.
            ibWeatherArrow.Click += (s, e) =>
            {
                ViewModelBag.CurrentSessionCondition = summaryController.weatherData;
                Intent intent = new Intent(Activity, typeof(SessionWeatherActivity));
                intent.PutExtra("ViewType", "Restrictions");
                StartActivity(intent);
            };
            rlWeatherRestriction.Click += (s, e) =>
            {
                ViewModelBag.CurrentSessionCondition = summaryController.weatherData;
                Intent intent = new Intent(Activity, typeof(SessionWeatherActivity));
                intent.PutExtra("ViewType", "Restrictions");
                StartActivity(intent);
            };
            ibDisclaimerArrow.Click += (s, e) =>
            {
                ActivityHelper.ShowWODisclaimerPage(Activity);
            };
            rlWODisclaimer.Click += (s, e) =>
            {
                ActivityHelper.ShowWODisclaimerPage(Activity);
            };
            // The controller owns the weather data layout and receives the dates and area later,
            // in Bind.
            summaryController = new SummaryController(Activity, view.FindViewById(Resource.Id.weatherDataLayout), accessType);
            imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            var mediaContainer = view.FindViewById(Resource.Id.mediaContainer);
            // StartAddPhoto returns at once unless access is ReadWrite, so in read-only mode both
            // photo buttons do nothing.
            ImageButton ibCameraPicture = ActivityHelper.HookUpImageButton(mediaContainer, (a, ba) =>
            {
                StartAddPhoto(AddPhotoType.FromCamera);
            }, buttonId: Resource.Id.ibCameraPicture);

            PhotoProcessUtil.SetPhotoIcon(Activity, ibCameraPicture, 
                TabsFontIconSymbols.CameraPicture, AppTheme.Instance.IsMitevexTheme ? Resource.Color.colorAccent : Resource.Color.colorPrimary);

            ImageButton ibChooseGallery = ActivityHelper.HookUpImageButton(mediaContainer, (a, ba) =>
            {
                StartAddPhoto(AddPhotoType.FromGallery);
            }, buttonId: Resource.Id.ibChooseGallery);
            PhotoProcessUtil.SetPhotoIcon(Activity, ibChooseGallery, 
                TabsFontIconSymbols.ChooseGallery, AppTheme.Instance.IsMitevexTheme ? Resource.Color.colorAccent : Resource.Color.colorPrimary);

            DisplayImages();

            repeatWOSection = view.FindViewById<LinearLayout>(Resource.Id.repeatWO);
            repeatTextView = view.FindViewById<TextView>(Resource.Id.repeat);
            // initialises the linear layout to hide the repeat work order 
            dateAndRepeatControContainer = view.FindViewById<LinearLayout>(Resource.Id.dateAndRepeatControContainer);
            // Opens the recurring dialog with the current settings, and its result replaces
            // _repeatInfo. When both values are non-zero, Days 7 and Occurences 3 for example, the
            // label reads like "7 days (3x)". When either value is zero, the label goes back to
            // the plain repeat text.
            repeatWOSection.Click += (o, e) =>
            {
                //show repeat alert dialog
                DialogRecurringDetailsFragment dialog = new DialogRecurringDetailsFragment(_repeatInfo);
                dialog.OnResult = (RepeatInfo repeatInfo) =>
                {
                    _repeatInfo = repeatInfo;
                    if (_repeatInfo.Days != 0 && _repeatInfo.Occurences != 0)
                    {
                        repeatTextView.Text = $"{_repeatInfo.Days} {GetString(Resource.String.days)} ({_repeatInfo.Occurences}x)";
                    }
                    else
                    {
                        repeatTextView.Text = GetString(Resource.String.repeat);
                    }
                    dialog.Dismiss();
                };
                dialog.Show(Activity.FragmentManager, "recurringWO");
            };

            // Progress dialog shown while SaveRepeatedAccurances writes the repeat copies.
            pdLoading = new ProgressDialog(Activity);
            pdLoading.SetMessage(GetString(Resource.String.loading));
            SetRepeatVisibility();
            // For records with IsBrimeto set, both sub-operation rows are hidden.
            if (ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                llManageSubOperation.Visibility = ViewStates.Gone;
                llSubOperation.Visibility = ViewStates.Gone;
            }
                     
        }

        /// <summary>
        /// Method to set the visibility of the repeat work order for the current fragment
        /// </summary>
        void SetRepeatVisibility()
        {
            //checks if the work order is new, if not then it hides the repeat work order
            if (!ViewModelBag.CurrentSessionTask.isNew)
            {
                //sets the weightsum of dateAndRepeatControContainer to 10 to compensate hiding of repeat work order
                dateAndRepeatControContainer.WeightSum = 10;
                repeatWOSection.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Runs through Task.Run from FetchAndUpdateUI, before Bind. It picks the operation type
        /// list, gives a new uncloned record today's date, makes sure a new record has group ids,
        /// collects the related group records, and loads account settings and statuses.
        /// </summary>
        void GetData()
        {
            ActivityHelper.SetSessionTaskObject();

            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                operationTypes = OperationTypeViewModel.GetAllDisplayOperationTypes();
            }
            else
            {
                operationTypes = OperationTypeViewModel.GetAllStandardOperationTypes();
            }

            // Both dates at DateTime.MinValue mean the record has no dates yet. A cloned record
            // keeps its values; otherwise start and end become today at midnight.
            if (ViewModelBag.CurrentSessionTask != null && 
                ViewModelBag.CurrentSessionTask.StartDateTimeLocal == DateTime.MinValue &&
                ViewModelBag.CurrentSessionTask.EndDateTimeLocal == DateTime.MinValue && !((FieldTaskActivity)Activity).Cloned)
            {
                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now.Date;
                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now.Date;

            }

            plannedDate = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;

            expiryDate = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;

            // An existing group id is reused. A new record gets a fresh id written back to it, and
            // the host activity refreshes its map button visibility.
            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
            {
                workOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId.Value;
            }
            else if (ViewModelBag.CurrentSessionTask.isNew)
            {
                workOrderGroupId = Guid.NewGuid();
                ViewModelBag.CurrentSessionTask.WorkOrderGroupId = workOrderGroupId;
                ((FieldTaskActivity)Activity).SetMapButtonVisibility();
            }
            if (ViewModelBag.CurrentSessionTask.OperationGroupId != null)
            {
                operationGroupId = ViewModelBag.CurrentSessionTask.OperationGroupId.Value;
            }
            else if (ViewModelBag.CurrentSessionTask.isNew)
            {
                operationGroupId = Guid.NewGuid();
                ViewModelBag.CurrentSessionTask.OperationGroupId = operationGroupId;
            }
            workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);

            switch (ViewModelBag.CurrentSessionTask.StsId)
            {
                case MitevexConversion.STS_SCHEDULED:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == MitevexConversion.STS_SCHEDULED && x.TskType == MitevexConversion.STS_TSKTYPE_W).ToList();
                    break;
                case MitevexConversion.STS_COMPLETE:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_I && x.StsId == MitevexConversion.STS_COMPLETE).ToList();
                    break;
                case MitevexConversion.STS_VOID:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_I && x.StsId == MitevexConversion.STS_VOID).ToList();
                    break;
                case MitevexConversion.STS_ACTUAL:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_A && x.StsId == MitevexConversion.STS_ACTUAL).ToList();
                    break;
                case MitevexConversion.CANCELED:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_W && x.StsId == MitevexConversion.CANCELED).ToList();
                    break;
                default:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == MitevexConversion.STS_SCHEDULED && x.TskType == MitevexConversion.STS_TSKTYPE_W).ToList();
                    break;
            }

            childWorkOrderRecords = new List<SessionViewModel>();

            // Each filtered record whose field id is not yet in the shared
            // ViewModelBag.workOrderFieldIds adds that id and becomes a child. A record whose
            // field is already listed is skipped, so when the list already holds every field no
            // child is collected here and UpdateAllWorkOrders rebuilds the list.
            foreach (var workOrder in workOrderGroupRecords)
            {
                if (!ViewModelBag.workOrderFieldIds.Contains(workOrder.FldId))
                {
                    ViewModelBag.workOrderFieldIds.Add(workOrder.FldId);
                    childWorkOrderRecords.Add(workOrder);
                }
            }

            operationTypeId = ViewModelBag.CurrentSessionTask.CfOperationTypeId;

            var otherExpenses = OtherExpensesViewModel.GetBySessionId(ViewModelBag.CurrentSessionTask.ID);
            // Deletes the first other-expense entry stored for this session, if there is one; only
            // index 0 is removed even when several are returned.
            if (otherExpenses != null && otherExpenses.Count > 0)
            {
                  otherExpenses[0].Delete();
            }

            accountSettings = ViewModelBag.GetSessionAccountSettings();

            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentField != null)
            {
                // The field's area is copied into the record only while the record's area is still
                // 0.
                if (ViewModelBag.CurrentField.DisplayArea != null && ViewModelBag.CurrentSessionTask.DisplayArea == 0)
                {
                    ViewModelBag.CurrentSessionTask.DisplayArea = ViewModelBag.CurrentField.DisplayArea.Value;
                }
            }

            workOrderStatus = SessionTaskStatus.GetAll();
        }

        /// <summary>
        /// Reloads sub-operation types for the farm's org and the record's operation type. If the
        /// record's sub-operation id is not in that list, the id and the label are cleared.
        /// Otherwise a non-empty label is replaced by the matching name when they differ. This runs
        /// on every resume and after each operation change.
        /// </summary>
        void GetSubOperationTypes()
        {
            subOperationTypes = SubOperationTypeViewModel.GetByOrgAndOperationType(ViewModelBag.CurrentFarm.CfOrgId, ViewModelBag.CurrentSessionTask.CfOperationTypeId);

            if (subOperationTypes.Where(o => o.ID == ViewModelBag.CurrentSessionTask.CfSubOperationTypeId).Count() == 0)
            {
                ViewModelBag.CurrentSessionTask.CfSubOperationTypeId = null;
                txtSubOperation.Text = null;
            }

            var subOperation = subOperationTypes.Where(o => o.ID == ViewModelBag.CurrentSessionTask.CfSubOperationTypeId).FirstOrDefault();
            if (!string.IsNullOrEmpty(txtSubOperation.Text))
            {
                if (txtSubOperation.Text != subOperation?.Name)
                {
                    txtSubOperation.Text = subOperation?.Name;
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread after GetData. It builds the status popup, loads the harvest
        /// records for the session, then fills every view from the record and the working dates. It
        /// also subscribes the task name box's focus and layout handlers, which is why it must run
        /// only once.
        /// </summary>
        void Bind()
        {
            var statusValues = workOrderStatus.Select(x => x.sts_name).ToArray();

            statusPopup = new PopupMenu(Activity, plannedView, GravityFlags.AxisPullBefore);

            // Each status becomes an item whose id is its index in workOrderStatus and whose order
            // is that index plus 1. This lets OnMenuItemClick map ItemId straight back to
            // statusValues.
            for (int i = 0; i < statusValues.Length; i++)
            {
                statusPopup.Menu.Add(1, i, i + 1, statusValues[i]);
            }
            statusPopup.SetOnMenuItemClickListener(this);

            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.StsId != null)
            {
                // First requires the record's StsId to appear in workOrderStatus. The index found
                // is the position of the popup item to check.
                var statusIndex = workOrderStatus.IndexOf(workOrderStatus.Where(x => x.sts_id == ViewModelBag.CurrentSessionTask.StsId).First());
                statusPopup.Menu.GetItem(statusIndex).SetCheckable(true).SetChecked(true);

            }
            else if (statusPopup.Menu.HasVisibleItems)
            {
                statusPopup.Menu.GetItem(0).SetCheckable(true).SetChecked(true);
            }

            var fieldHarvestTask = FieldHarvestDataViewModel.GetBySessionId(ViewModelBag.CurrentSessionTask.ID);
            if (fieldHarvestTask != null && fieldHarvestTask.Count > 0)
            {
                fieldHarvest = fieldHarvestTask[0];
            }

            sessionHarvest = SessionHarvest.GetBySessionId(ViewModelBag.CurrentSessionTask.ID);

            SetWeatherAlertIcon();
            if (ViewModelBag.CurrentSessionTask.StsId != null)
            {
                ActivityHelper.BindTextView(plannedView, SessionTaskStatus.GetById(ViewModelBag.CurrentSessionTask.StsId.Value).sts_name);
            }
            else if (workOrderStatus != null && workOrderStatus.Count > 0)
            {
                ActivityHelper.BindTextView(plannedView, workOrderStatus[0].sts_name);
            }
            else
            {
                ActivityHelper.BindTextView(plannedView, string.Empty);
            }
            ActivityHelper.BindEditText(etWorkOrderTask, ViewModelBag.CurrentSessionTask.TaskName);
            // A date equal to DateTime.MinValue is bound as empty text, which Validate then
            // reports as missing. Any other date shows as weekday, abbreviated month and two-digit
            // day.
            ActivityHelper.BindTextView(txtPlannedDate, plannedDate.Date != DateTime.MinValue.Date ? plannedDate.ToString("ddd, MMM. dd") : string.Empty);
            ActivityHelper.BindTextView(txtExpiryDate, expiryDate.Date != DateTime.MinValue.Date ? expiryDate.ToString("ddd, MMM. dd") : string.Empty);
            ActivityHelper.BindTextView(txtComments, ViewModelBag.CurrentSessionTask.Notes);
            // A new IsBrimeto record with operation id 0 shows an empty operation, which Validate
            // rejects until one is picked. Any other record shows the name from GetById.
            if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.CurrentSessionTask.IsBrimeto && ViewModelBag.CurrentSessionTask.CfOperationTypeId == 0)
            {
                ActivityHelper.BindTextView(operation, string.Empty);
            }
            else
            {
                ActivityHelper.BindTextView(operation, OperationTypeViewModel.GetById(ViewModelBag.CurrentSessionTask.CfOperationTypeId, ViewModelBag.CurrentSessionTask.IsBrimeto).DisplayName);
            }
            ActivityHelper.BindTextView(txtSubOperation, SubOperationTypeViewModel.GetNameById(ViewModelBag.CurrentSessionTask.CfSubOperationTypeId));
            ActivityHelper.BindTextView(txtCropStage, ViewModelBag.CurrentSessionTask.ConditionRestriction.GrowthStage);
            summaryController.BindData(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal, ViewModelBag.CurrentSessionTask.DisplayArea);
            rlWODisclaimer.Visibility = ViewStates.Gone;
            if (ViewModelBag.CurrentFarm != null && ViewModelBag.CurrentFarm.ShowDisclaimerView())
            {
                rlWODisclaimer.Visibility = ViewStates.Visible;
            }

            // A new, non-IsBrimeto, uncloned record gets the operation's display name as its
            // default task name, replacing the name bound a few lines above.
            if (ViewModelBag.CurrentSessionTask.isNew && !ViewModelBag.CurrentSessionTask.IsBrimeto && !((FieldTaskActivity)Activity).Cloned)
            {
                etWorkOrderTask.Text = OperationTypeViewModel.GetById(ViewModelBag.CurrentSessionTask.CfOperationTypeId, ViewModelBag.CurrentSessionTask.IsBrimeto).DisplayName;
            }
            etWorkOrderTask.FocusChange += etWorkOrderTask_FocusChange;
            etWorkOrderTask.ViewTreeObserver.GlobalLayout += etTaskName_GlobalLayout;
        }

        public void Rebind()
        {
            DisplayImages();
        }

        /// <summary>
        /// Clears the check mark on every item, checks the chosen one and shows its status name.
        /// Only the label changes; the record's StsId is not touched. Returning false leaves the
        /// click unconsumed.
        /// </summary>
        public bool OnMenuItemClick(IMenuItem item)
        {
            var statusValues = workOrderStatus.Select(x => x.sts_name).ToArray();
            for (int i = 0; i < statusValues.Length; i++)
            {
                statusPopup.Menu.GetItem(i).SetChecked(false).SetCheckable(false);
            }
            item.SetCheckable(true);
            item.SetChecked(true);
            if (statusValues != null && statusValues.Count() > item.ItemId)
            {
                plannedView.Text = statusValues[item.ItemId];
            }
            return false;
        }

        void statusIconClick(object sender, EventArgs e)
        {
            statusPopup.Show();
        }
        /// <summary>
        /// Opens the picker on the current planned date, or on the current local time when no date
        /// is set.
        /// </summary>
        void OpenPlannedDatePicker()
        {
            var date = plannedDate;
            if (plannedDate.Date == DateTime.MinValue.Date)
            {
                date = DateTime.UtcNow.ToLocalTime();
            }
            var dialog = ActivityHelper.CreateDatePickerDialog(Activity, OnPlannedDateSet, date);
            var picker = dialog.DatePicker;
            dialog.Show();
        }
        /// <summary>
        /// Opens the picker on the current expiry date, or on the current local time when no date
        /// is set.
        /// </summary>
        void OpenExpiryDatePicker()
        {
            var date = expiryDate;
            if (expiryDate.Date == DateTime.MinValue.Date)
            {
                date = DateTime.UtcNow.ToLocalTime();
            }
            var dialog = ActivityHelper.CreateDatePickerDialog(Activity, OnExpiryDateSet, date);
            var picker = dialog.DatePicker;
            dialog.Show();
        }



        /// <summary>
        /// Builds the new start from the picked day plus the old start's hour and minute. If the
        /// end would then fall before it, the end moves to the same value. For example, with the
        /// end on day 10 and day 12 picked, the difference is about minus 48 hours, so both become
        /// day 12.
        /// </summary>
        void OnPlannedDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            var newDate = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, plannedDate.Hour, plannedDate.Minute, 0);
            var diff = expiryDate.Subtract(newDate);
            if (diff.TotalHours < 0)
            {
                expiryDate = plannedDate = newDate;
                txtPlannedDate.Text = plannedDate.ToString("ddd, MMM. dd");
                txtExpiryDate.Text = expiryDate.ToString("ddd, MMM. dd");
            }
            else
            {
                plannedDate = newDate;
                txtPlannedDate.Text = plannedDate.ToString("ddd, MMM. dd");
            }

            // Tells UpdateSessionViewModel to copy the working dates onto existing group records
            // when the next save applies edits to all.
            ViewModelBag.WorkOrderStartEndDateUpdate = true;
            txtPlannedDate.Error = null;
            txtExpiryDate.Error = null;
        }

        /// <summary>
        /// Mirrors OnPlannedDateSet. Picking an end before the start moves the start to it, keeping
        /// the end's time of day; only the expiry error is cleared here.
        /// </summary>
        void OnExpiryDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            var newDate = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, expiryDate.Hour, expiryDate.Minute, 0);
            var diff = newDate.Subtract(plannedDate);
            if (diff.TotalHours < 0)
            {
                expiryDate = plannedDate = newDate;
                txtPlannedDate.Text = plannedDate.ToString("ddd, MMM. dd");
                txtExpiryDate.Text = expiryDate.ToString("ddd, MMM. dd");
            }
            else
            {
                expiryDate = newDate;
                txtExpiryDate.Text = expiryDate.ToString("ddd, MMM. dd");
            }
            ViewModelBag.WorkOrderStartEndDateUpdate = true;
            txtExpiryDate.Error = null;
        }

        /// <summary>
        /// Stores the comment in the record, the label and any loaded harvest row together.
        /// </summary>
        private void TextEntered(string text)
        {
            ViewModelBag.CurrentSessionTask.Notes = text;
            txtComments.Text = text;

            if (fieldHarvest != null)
            {
                fieldHarvest.Comments = text;
            }
        }

        /// <summary>
        /// Copies the screen values into the record, then picks one of four outcomes. A modified
        /// record, a new record with extra data, or a cloned new scheduled record gets a dialog
        /// offering cancel, save (yes) or delete. A new uncloned scheduled record is deleted
        /// without asking. Anything else just resets the shared data and finishes.
        /// </summary>
        public void OnBackPressed()
        {
            if (ViewModelBag.CurrentSessionTask == null)
            {
                ViewModelBag.ResetSessionData();
                Activity.Finish();
                return;
            }


            UpdateSessionViewModelWithUIValues();

            //Check if WO is modified, prompt confirmation to discard changes 
            if (tempSessionDetails != null && ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Compare(tempSessionDetails))
            {
                AlertDialog.Builder confirmBuilder = new AlertDialog.Builder(Activity);
                confirmBuilder.SetMessage(GetString(Resource.String.session_task_discard_changes));
                confirmBuilder.SetPositiveButton(GetString(Resource.String.cancel_text), delegate
                {
                    return;
                });
                confirmBuilder.SetNegativeButton(GetString(Resource.String.yes), delegate
                {
                    Save(true);
                    return;
                });
                // The operation group id is read before Revert, so the value passed on belongs to
                // the edited record. An existing record is reverted before DeleteOnCancelIfNew
                // decides what to remove.
                confirmBuilder.SetNeutralButton(GetString(Resource.String.delete), delegate
                {
                    // need to set this operation group id because I am checking them in delete method.
                    var operationGroupId = ViewModelBag.CurrentSessionTask.OperationGroupId;
                    if (!ViewModelBag.CurrentSessionTask.isNew)
                        ViewModelBag.CurrentSessionTask.Revert(tempSessionDetails);
                    DeleteOnCancelIfNew(operationGroupId);

                });
                ActivityHelper.SetFont(confirmBuilder.Show());
                return;
            }
            else if (ViewModelBag.CurrentSessionTask != null && (ViewModelBag.CurrentSessionTask.isNew == true && SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID)))
            {
                //Check if WO is new and has data associated, prompt confirmation to discard changes 
                AlertDialog.Builder confirmBuilder = new AlertDialog.Builder(Activity);
                confirmBuilder.SetMessage(GetString(Resource.String.session_task_discard_changes));
                confirmBuilder.SetPositiveButton(GetString(Resource.String.cancel_text), delegate
                {
                    return;
                });
                confirmBuilder.SetNegativeButton(GetString(Resource.String.yes), delegate
                {
                    Save(true);
                    return;
                });
                confirmBuilder.SetNeutralButton(GetString(Resource.String.delete), delegate
                {
                    DeleteOnCancelIfNew(ViewModelBag.CurrentSessionTask.OperationGroupId);
                    return;
                });
                ActivityHelper.SetFont(confirmBuilder.Show());
                return;
            }
            else if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.isNew == true && ViewModelBag.CurrentSessionTask.StsId == MitevexConversion.STS_SCHEDULED)
            {
                //Check if WO is new and status is scheduled, prompt confirmation to discard changes                
                if (((FieldTaskActivity)Activity).Cloned)
                {
                    AlertDialog.Builder confirmBuilder = new AlertDialog.Builder(Activity);
                    confirmBuilder.SetMessage(GetString(Resource.String.session_task_discard_changes));
                    confirmBuilder.SetPositiveButton(GetString(Resource.String.cancel_text), delegate
                    {
                        return;
                    });
                    confirmBuilder.SetNegativeButton(GetString(Resource.String.yes), delegate
                    {
                        Save(true);
                        return;
                    });
                    confirmBuilder.SetNeutralButton(GetString(Resource.String.delete), delegate
                    {
                        DeleteOnCancelIfNew(ViewModelBag.CurrentSessionTask.OperationGroupId);
                        return;
                    });
                    ActivityHelper.SetFont(confirmBuilder.Show());
                    return;
                }
                else
                {
                    DeleteOnCancelIfNew(ViewModelBag.CurrentSessionTask.OperationGroupId);
                    return;
                }
            }
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        /// <summary>
        /// Applies the same change test as OnBackPressed without any dialog. It also writes the
        /// screen values into the record along the way.
        /// </summary>
        public bool IsWOModified()
        {
            var draftWOIsModified = false;

            UpdateSessionViewModelWithUIValues();

            //Check if WO is modified            
            if (tempSessionDetails != null && ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Compare(tempSessionDetails))
            {
                draftWOIsModified = true;
            }

            return draftWOIsModified;
        }

        public override void OnPause()
        {
            base.OnPause();
            // Persists the shared ViewModelBag state each time the fragment pauses.
            ViewModelBag.SaveState();
        }

        public override void OnResume()
        {
            base.OnResume();
            // Resets the controller's weather alert and refreshes the alert icon and
            // sub-operations on every resume.
            summaryController.SetWeatherAlert(false);
            SetWeatherAlertIcon();
            GetSubOperationTypes();
            if (IsFirstTime)
            {
                IsFirstTime = false;
                FetchAndUpdateUI();
            }
        }

        /// <summary>
        /// An async void method: GetData runs on a pool thread, and after the await the rest
        /// continues on the UI thread, so Bind can update views. The snapshot is cloned once with
        /// its farm files loaded. Weather data is requested only when at least one field id is
        /// selected.
        /// </summary>
        async void FetchAndUpdateUI()
        {
            await Task.Run(() =>
            {
                GetData();
            });
            Bind();

            OnDataFetchCompleted?.Invoke();

            if (tempSessionDetails == null && ViewModelBag.CurrentSessionTask != null)
            {
                tempSessionDetails = ViewModelBag.CurrentSessionTask.Clone();
                tempSessionDetails.GetFarmFiles(ViewModelBag.CurrentSessionTask.ID);
            }

            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
                summaryController.DetermineAndGetWeatherData();
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            inflater.Inflate(Resource.Menu.WorkOrderItemMenu, menu);
            menu.FindItem(Resource.Id.action_ok)
                .SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.OK));
            menu.FindItem(Resource.Id.action_delete)
                .SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Delete));
            menu.FindItem(Resource.Id.action_email)
                .SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Mail));

            menu.FindItem(Resource.Id.action_delete).SetVisible(false);

            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.isNew)
                {
                    menu.FindItem(Resource.Id.action_delete).SetVisible(false);
                }
                else if (ViewModelBag.CurrentSessionTask.TskType == MitevexConversion.STS_TSKTYPE_W ||
                    ViewModelBag.CurrentSessionTask.TskType == MitevexConversion.STS_TSKTYPE_I)
                {
                    var statusId = ViewModelBag.CurrentSessionTask.StsId;

                    if (!(statusId == MitevexConversion.CANCELED))
                    {
                        menu.FindItem(Resource.Id.action_delete).SetVisible(true);

                    }
                }

            }
            VerifyAccessType();
            LoadMenuItems();
        }

        /// <summary>
        /// A locked view, a view-only record, or any access other than ReadWrite disables every
        /// item and dims its icon to alpha 100 of 255. Otherwise all items are enabled at full
        /// alpha. The email item is re-enabled afterwards in every case, so it stays usable in
        /// read-only mode.
        /// </summary>
        private void LoadMenuItems()
        {
            if (menu != null)
            {
                if (isViewLocked)
                {
                    for (int x = 0; x < menu.Size(); x++)
                    {
                        menu.GetItem(x).SetEnabled(false);
                        menu.GetItem(x).Icon.Alpha = 100;
                    }
                }
                else if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                {
                    for (int x = 0; x < menu.Size(); x++)
                    {
                        menu.GetItem(x).SetEnabled(false);
                        menu.GetItem(x).Icon.Alpha = 100;
                    }
                }
                else
                {
                    if (accessType != AccessType.ReadWrite)
                    {
                        for (int x = 0; x < menu.Size(); x++)
                        {
                            menu.GetItem(x).SetEnabled(false);
                            menu.GetItem(x).Icon.Alpha = 100;
                        }
                    }
                    else
                    {
                        for (int x = 0; x < menu.Size(); x++)
                        {
                            menu.GetItem(x).SetEnabled(true);
                            menu.GetItem(x).Icon.Alpha = 255;
                        }
                    }
                }
                var email = menu.FindItem(Resource.Id.action_email);
                if (email != null)
                {
                    email.SetEnabled(true);
                    email.Icon.Alpha = 255;
                }
            }
        }

        public void HideEmailMenuItem()
        {
            menu.FindItem(Resource.Id.action_email)?.SetVisible(false);
        }

        /// <summary>
        /// Clears the lock, recomputes access, passes it to the weather controller and refreshes
        /// the menu state.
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
        /// Defers the unlock until OnCreateView next runs on the kept view.
        /// </summary>
        public void ReloadView()
        {
            shouldViewReload = true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_ok:

                    // The validating save runs only with ReadWrite access; otherwise the item is
                    // disabled.
                    if (accessType == AccessType.ReadWrite)
                    {
                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            Save(true);
                        }
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.action_delete:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else if (accessType == AccessType.ReadWrite)
                    {
                            // Void is offered for non-IsBrimeto records and delete for type W
                            // records, so the list can hold zero, one or two options.
                            alertDialogList.Clear();

                            if (ViewModelBag.CurrentSessionTask != null && !ViewModelBag.CurrentSessionTask.IsBrimeto)
                            {
                                alertDialogList.Add(GetString(Resource.String.work_order_void));
                            }

                            if (accessType == AccessType.ReadWrite && ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == MitevexConversion.STS_TSKTYPE_W)
                            {
                                alertDialogList.Add(GetString(Resource.String.session_task_delete));
                            }
                            AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                            ActivityHelper.SetBuilderItems(builder, alertDialogList.ToArray(), add_Click);

                            var dialog = builder.Create();
                            // Anchors the options dialog to the top right and offsets it by 300
                            // and 100 pixels from there.
                            dialog.Window.SetGravity(GravityFlags.Right | GravityFlags.Top);
                            dialog.Window.Attributes.X = 300;
                            dialog.Window.Attributes.Y = 100;

                            dialog.Show();
                    }
                    return true;
                case Resource.Id.action_email:
                    // Emails the group's original copy, found by operation group. When none is
                    // found, an empty list is still passed to SendEmail. Analytics records the
                    // current record's TaskID.
                    if (ViewModelBag.CurrentSessionTask != null)
                    {
                        var session = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);

                        List<WorkOrderEmailObject> workOrders = new List<WorkOrderEmailObject>();

                        if (session != null)
                        workOrders.Add(new WorkOrderEmailObject()
                        {
                            TaskId = session.TaskID,
                            WorkOrderGroupId = session.WorkOrderGroupId,
                            WorkOrderName = session.TaskName,
                            FieldName = session.FieldName,
                            OperationGroupId = session.OperationGroupId,
                            StsId = session.StsId
                        });
                        
                        ReportUrlGenerator.SendEmail(Context, workOrders);

                        WorkOrderAnalytics.EmailWorkOrder(new List<long>() { ViewModelBag.CurrentSessionTask.TaskID });
                    }
                    return true;
                // The action bar home button runs the same discard flow as Back.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// On a cloned screen, deletes the current record and every type W record in its group with
        /// a different operation group. Otherwise, a new record that belongs to a group first
        /// resets the group's original copy to scheduled, and then its own session is deleted;
        /// existing records are deleted too. Every path then resets the shared data, hides the
        /// keyboard and finishes.
        /// </summary>
        void DeleteOnCancelIfNew(Guid? operationGroupId)
        {
            if (((FieldTaskActivity)Activity).Cloned)
            {
                ViewModelBag.CurrentSessionTask.Delete();
                foreach (var session in SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.TskType == "W" && x.OperationGroupId != ViewModelBag.CurrentSessionTask.OperationGroupId).Select(x => x).ToList())
                {
                    session.DeleteCurrentSession();
                    session.DeleteSessionTask(true);
                }
            }
            else
            {
                if (ViewModelBag.CurrentSessionTask.isNew)
                {
                    if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                    {
                        var originalSession = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(operationGroupId);

                        if (originalSession != null)
                        {
                            originalSession.StsId = MitevexConversion.STS_SCHEDULED;
                            originalSession.UpdateSessionAndSessionTaskOnly();
                        }

                        ViewModelBag.CurrentSessionTask.DeleteSession();
                    }
                    else
                    {
                        ViewModelBag.CurrentSessionTask.DeleteSession();
                    }

                }
                else
                {
                    ViewModelBag.CurrentSessionTask.DeleteSession();
                }
            }

            ViewModelBag.ResetSessionData();
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Activity.Finish();
        }

        /// <summary>
        /// Acts only while the host activity's own weather alert row is not visible. In that case
        /// the alert icon is shown when CheckConditionRestrictionValue returns true and hidden
        /// otherwise.
        /// </summary>
        void SetWeatherAlertIcon()
        {
            if (((FieldTaskActivity)Activity).llWeatherAlert.Visibility != ViewStates.Visible)
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.CheckConditionRestrictionValue())
                {
                    ivWeatherAlert.Visibility = ViewStates.Visible;
                    ivWeatherAlert.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity,
                        ((char)TabsFontIconSymbols.InformationAlert)
                        .ToString(), Resource.Color.colorAlert, null, new Color(AndroidX.Core.Content.ContextCompat.GetColor(Activity, Resource.Color.colorAlert)), 125));
                }
                else
                {
                    ivWeatherAlert.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Resolves the clicked option by its index in alertDialogList and compares the text with
        /// the localized void and delete strings. The group records are filtered as in GetData,
        /// except that a status outside the listed cases leaves them unfiltered.
        /// </summary>
        private void add_Click(object sender, DialogClickEventArgs args)
        {
            string item = alertDialogList[args.Which];

            var workOrders = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);


            switch (ViewModelBag.CurrentSessionTask.StsId)
            {
                case MitevexConversion.STS_SCHEDULED:
                    workOrders = workOrders.Where(x => x.StsId == MitevexConversion.STS_SCHEDULED && x.TskType == MitevexConversion.STS_TSKTYPE_W).ToList();
                    break;
                case MitevexConversion.STS_COMPLETE:
                    workOrders = workOrders.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_I && x.StsId == MitevexConversion.STS_COMPLETE).ToList();
                    break;
                case MitevexConversion.STS_VOID:
                    workOrders = workOrders.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_I && x.StsId == MitevexConversion.STS_VOID).ToList();
                    break;
                case MitevexConversion.STS_ACTUAL:
                    workOrders = workOrders.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_A && x.StsId == MitevexConversion.STS_ACTUAL).ToList();
                    break;
                case MitevexConversion.CANCELED:
                    workOrders = workOrders.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_W && x.StsId == MitevexConversion.CANCELED).ToList();
                    break;
            }


            var originalSession = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);

            if (item == GetString(Resource.String.work_order_void))
            {
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    AlertDialog.Builder confirmBuilder = new AlertDialog.Builder(Activity);
                    confirmBuilder.SetMessage(GetString(Resource.String.void_message));
                    confirmBuilder.SetNegativeButton(GetString(Resource.String.yes), delegate
                    {
                        CancelCurrentWorkOrder(workOrders);
                    });
                    confirmBuilder.SetNeutralButton(GetString(Resource.String.no), delegate
                    {
                        return;
                    });
                    ActivityHelper.SetFont(confirmBuilder.Show());
                }
            }
            else if (item == GetString(Resource.String.session_task_delete))
            {
                AlertDialog.Builder confirmBuilder = new AlertDialog.Builder(Activity);
                confirmBuilder.SetMessage(GetString(Resource.String.session_task_confirm_delete));
                confirmBuilder.SetPositiveButton(GetString(Resource.String.cancel_text), delegate
                {
                    return;
                });
                // The deletion runs from the "yes" button.
                confirmBuilder.SetNegativeButton(GetString(Resource.String.yes), delegate
                {
                    DeleteCurrentWorkOrder();
                });
                ActivityHelper.SetFont(confirmBuilder.Show());
            }
        }
        /// <summary>
        /// A type W record can be voided only while scheduled, and then becomes CANCELED. In any
        /// other status a toast says it cannot be done, and the screen closes either way. Other
        /// task types cancel the filtered group records through MultiSessionWOHelper before
        /// closing.
        /// </summary>
        void CancelCurrentWorkOrder(List<SessionViewModel> workOrders)
        {
            // checking Workorder Type

            if (ViewModelBag.CurrentSessionTask.TskType == MitevexConversion.STS_TSKTYPE_W)
            {
                if (ViewModelBag.CurrentSessionTask.StsId == MitevexConversion.STS_SCHEDULED)
                {
                    ViewModelBag.CurrentSessionTask.StsId = MitevexConversion.CANCELED;
                    ViewModelBag.CurrentSessionTask.Update();
                }
                else
                {
                    Toast.MakeText(Activity, GetString(Resource.String.void_cannont_be_done), ToastLength.Long).Show();
                }
                ViewModelBag.ResetSessionData();
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                Activity.Finish();
            }
            else
            {
                // Posted to the UI thread so the continuation after the awaited cancel can reset
                // the data and finish the activity.
                Activity.RunOnUiThread(async () =>
                {
                    await MultiSessionWOHelper.CancelWorkorders(workOrders, ViewModelBag.AccountId);
                    ViewModelBag.ResetSessionData();
                    imm.HideSoftInputFromWindow(view.WindowToken, 0);
                    Activity.Finish();
                });
            }
        }
        /// <summary>
        /// Deletes the session without touching the other group records, then closes the screen.
        /// </summary>
        void DeleteCurrentWorkOrder()
        {
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Activity.Finish();
        }

        /// <summary>
        /// List positions match operationTypes, so OperationSelected indexes it with the clicked
        /// position. The current label is passed as the preselected item.
        /// </summary>
        void ShowOperation()
        {
            var opList = new List<string>();
            foreach (var operationType in this.operationTypes)
            {
                opList.Add(operationType.DisplayName);
            }
            ActivityHelper.SpawnGenericList(Activity, Activity.GetString(Resource.String.work_order_operation_select), opList.ToArray(), OperationSelected, operation.Text);
        }

        /// <summary>
        /// List positions match subOperationTypes, so SubOperationSelected indexes it by position.
        /// </summary>
        void ShowSubOperation()
        {
            var subOperationList = new List<string>();
            foreach (var subOperationType in this.subOperationTypes)
            {
                subOperationList.Add(subOperationType.Name);
            }
            ActivityHelper.SpawnGenericList(Activity, Activity.GetString(Resource.String.work_order_sub_operation), subOperationList.ToArray(), SubOperationSelected, txtSubOperation.Text);
        }

        /// <summary>
        /// Opens the sub-operation list screen. On return, OnResume reloads the sub-operation
        /// types.
        /// </summary>
        void ShowManageOperationType()
        {
            Activity.StartActivity(typeof(SubOperationListActivity));
        }

        void OperationSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            operationTypeId = operationTypes[args.Position].ID;
            operationIndex = args.Position;

            // The task name is replaced only when IsDefaultTaskName reports it as one of the
            // offered operation or sub-operation names, so a name the user typed is kept.
            if (UtilHelper.IsDefaultTaskName(operationTypes.Select(ot => ot.DisplayName).ToList(), subOperationTypes.Select(sot => sot.Name).ToList(), etWorkOrderTask.Text))
            {
                etWorkOrderTask.Text = operationTypes[args.Position].DisplayName;
            }
            operation.Text = operationTypes[args.Position].DisplayName;
            operation.Error = null;

            // Writes the new type to the record and resets everything that depended on the old
            // one.
            UpdateOperationtype(operationTypeId);
        }

        void SubOperationSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            txtSubOperation.Text = subOperationTypes[args.Position].Name;
            // The id goes straight into the record, while the task name follows the same
            // default-name rule as OperationSelected.
            ViewModelBag.CurrentSessionTask.CfSubOperationTypeId = subOperationTypes[args.Position].ID;

            if (UtilHelper.IsDefaultTaskName(operationTypes.Select(ot => ot.DisplayName).ToList(), subOperationTypes.Select(sot => sot.Name).ToList(), etWorkOrderTask.Text))
            {
                etWorkOrderTask.Text = subOperationTypes[args.Position].Name;
            }
        }

        /// <summary>
        /// Writes the fragment's operationTypeId field to the record, recomputes the display area,
        /// reloads sub-operations and clears the chosen one, since it belonged to the old type. For
        /// any type other than 6, the loaded harvest rows are deleted at once, before any save.
        /// Finally the host activity refreshes its state.
        /// </summary>
        void UpdateOperationtype(int operationTypeId)
        {
            ViewModelBag.CurrentSessionTask.CfOperationTypeId = this.operationTypeId;
            ViewModelBag.CurrentSessionTask.DisplayArea = ViewModelBag.CurrentSessionTask.SetDisplayAreaForWorkOrder();
            GetSubOperationTypes();
            txtSubOperation.Text = null;
            ViewModelBag.CurrentSessionTask.CfSubOperationTypeId = null;


            if (ViewModelBag.CurrentSessionTask.CfOperationTypeId != 6)
            {
                if (fieldHarvest != null)
                {
                    fieldHarvest.Delete();
                    fieldHarvest = null;
                }
                if (sessionHarvest != null)
                {
                    sessionHarvest.Delete();
                    sessionHarvest = null;
                }
            }

            ((FieldTaskActivity)Activity).UpdateCurrentState(false);
        }

        /// <summary>
        /// Collects every failed check instead of stopping at the first. For example, a missing
        /// name and a missing operation give two lines in one toast plus inline errors on both
        /// views. An empty field list fails, but a null list passes.
        /// </summary>
        bool Validate()
        {
            string errorMessage = string.Empty;
            bool isValid = true;

            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count == 0)
            {
                errorMessage = errorMessage + FieldTranslationHelper.TranslateFieldString("selectField", Context) + "\n";
                isValid = false;
            }
            if (string.IsNullOrEmpty(etWorkOrderTask.Text))
            {
                etWorkOrderTask.Error = GetString(Resource.String.work_order_name_required);
                errorMessage = errorMessage + etWorkOrderTask.Error + "\n";
                isValid = false;
            }
            if (string.IsNullOrEmpty(txtPlannedDate.Text))
            {
                txtPlannedDate.Error = GetString(Resource.String.work_order_planned_date_required);
                errorMessage = errorMessage + txtPlannedDate.Error + "\n";
                isValid = false;
            }
            if (string.IsNullOrEmpty(txtExpiryDate.Text))
            {
                txtExpiryDate.Error = GetString(Resource.String.work_order_expiry_date_required);
                errorMessage = errorMessage + txtExpiryDate.Error + "\n";
                isValid = false;
            }
            if (string.IsNullOrEmpty(operation.Text))
            {
                operation.Error = GetString(Resource.String.work_order_operation_required);
                errorMessage = errorMessage + operation.Error + "\n";
                isValid = false;
            }
            if (!isValid)
            {
                Toast.MakeText(Activity, errorMessage, ToastLength.Short).Show();
            }
            return isValid;
        }

        /// <summary>
        /// With validation on, a failed check switches the host to its first tab and stops.
        /// Otherwise the record gets the screen values, an Order and default status. If
        /// GetNumOrdersByWorkOrderGroup returns 3, Order becomes 4. With doValidation false, the
        /// method ends there and writes nothing.
        /// </summary>
        public void Save(bool doValidation)
        {
            if ((doValidation == true) && (Validate() == false))
            {
                ((FieldTaskActivity)Activity).SwitchToFirstTab();
                return;
            }

            UpdateSessionViewModelWithUIValues();

            if (ViewModelBag.CurrentSessionTask.Order == null)
            {
                ViewModelBag.CurrentSessionTask.Order = SessionViewModel.GetNumOrdersByWorkOrderGroup(ViewModelBag.CropYear, ViewModelBag.FarmMasterId, workOrderGroupId, ViewModelBag.CurrentSessionTask.TskType) + 1;
            }

            SetWorkOrderStatusIfNotSet();

            if (doValidation)
            {
                // For operation type 6, a loaded harvest row is synced with the session's id, end
                // date, notes and area, then saved.
                if (ViewModelBag.CurrentSessionTask.CfOperationTypeId == 6)
                {
                    if (fieldHarvest != null)
                    {
                        fieldHarvest.SessionId = ViewModelBag.CurrentSessionTask.ID;
                        fieldHarvest.Date = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
                        fieldHarvest.Comments = ViewModelBag.CurrentSessionTask.Notes;
                        fieldHarvest.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
                        fieldHarvest.Update();
                    }
                    else
                    {
                        bool flag = false;
                        if (ViewModelBag.CurrentSessionTask.TskType == null)
                        {
                            ViewModelBag.CurrentSessionTask.TskType = MitevexConversion.STS_TSKTYPE_W;
                            flag = true;
                        }

                        if (flag)
                        {
                            ViewModelBag.CurrentSessionTask.TskType = null;
                        }
                    }
                }
                // A record that still has no task type is saved as scheduled type W.
                if (ViewModelBag.CurrentSessionTask.TskType == null)
                {
                    ViewModelBag.CurrentSessionTask.StsId = MitevexConversion.STS_SCHEDULED;
                    ViewModelBag.CurrentSessionTask.TskType = MitevexConversion.STS_TSKTYPE_W;
                }

                ViewModelBag.CurrentSessionTask.Update();
                // Type W records go on to group propagation. New ones get copies for the other
                // fields, and existing ones ask first when WorkOrderApplyToAllWarningMessage is
                // set. Other types close the screen directly.
                if (ViewModelBag.CurrentSessionTask.TskType == MitevexConversion.STS_TSKTYPE_W)
                {
                    if (ViewModelBag.CurrentSessionTask.isNew)
                    {
                        UpdateAllWorkOrders(true);
                    }
                    else
                    {
                        if (ViewModelBag.WorkOrderApplyToAllWarningMessage)
                        {
                            AlertForWorkOrders();
                        }
                        else
                        {
                            UpdateAllWorkOrders(false, false);
                        }
                    }
                }
                else
                {
                    ViewModelBag.ResetSessionData();
                    imm.HideSoftInputFromWindow(view.WindowToken, 0);
                    Activity.Finish();
                }
            }
        }

        /// <summary>
        /// Non-IsBrimeto records and new IsBrimeto records get their missing group ids, status and
        /// type filled in. An existing IsBrimeto record of type A is set to actual status; any
        /// other existing IsBrimeto record is left as it is.
        /// </summary>
        public void SetWorkOrderStatusIfNotSet()
        {
            if (!ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                SetInitialTaskValues();
            }
            else
            {
                if (ViewModelBag.CurrentSessionTask.isNew)
                {
                    SetInitialTaskValues();
                }
                else
                {
                    if (ViewModelBag.CurrentSessionTask.TskType == MitevexConversion.STS_TSKTYPE_A)
                        ViewModelBag.CurrentSessionTask.StsId = MitevexConversion.STS_ACTUAL;
                }
            }
        }

        /// <summary>
        /// Fills only values that are still unset, so ids and status already on the record are
        /// kept.
        /// </summary>
        void SetInitialTaskValues()
        {
            if (!ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
            {
                ViewModelBag.CurrentSessionTask.WorkOrderGroupId = workOrderGroupId;
            }
            if (!ViewModelBag.CurrentSessionTask.OperationGroupId.HasValue)
            {
                ViewModelBag.CurrentSessionTask.OperationGroupId = operationGroupId;
            }
            if (ViewModelBag.CurrentSessionTask.StsId == null)
            {
                ViewModelBag.CurrentSessionTask.StsId = MitevexConversion.STS_SCHEDULED;
            }
            if (ViewModelBag.CurrentSessionTask.TskType == null)
            {
                ViewModelBag.CurrentSessionTask.TskType = MitevexConversion.STS_TSKTYPE_W;
            }
        }
        /// <summary>
        /// Copies name, dates and comments from the screen into the record; an empty comment label
        /// is stored as null Notes.
        /// </summary>
        public void UpdateSessionViewModelWithUIValues()
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                ViewModelBag.CurrentSessionTask.TaskName = etWorkOrderTask.Text;
                ViewModelBag.CurrentSessionTask.StartDateTimeLocal = plannedDate;
                ViewModelBag.CurrentSessionTask.EndDateTimeLocal = expiryDate;
                if (!string.IsNullOrEmpty(txtComments.Text))
                {
                    ViewModelBag.CurrentSessionTask.Notes = txtComments.Text;
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.Notes = null;
                }
            }
        }

        /// <summary>
        /// When the account does not use metric temperature, each temperature limit that is set
        /// goes through MitevexConvert.ToCelcius and is rounded to a whole number. When speed is
        /// not metric, wind speed goes through ToKmph without rounding. Values pass through strings
        /// between decimal and double.
        /// </summary>
        void SaveWeatherRestrictionData()
        {
            if (!accountSettings.TemperatureMetric.GetValueOrDefault(false))
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature != null)
                {
                    var MinTemperature = Math.Round(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature.Value.ToString())), 0);
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature = MitevexConvert.ToDouble(MinTemperature.ToString());
                }
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature != null)
                {
                    var MaxTemperature = Math.Round(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature.Value.ToString())), 0);
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature = MitevexConvert.ToDouble(MaxTemperature.ToString());
                }
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature != null)
                {
                    var MinSoilTemperature = Math.Round(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature.Value.ToString())), 0);
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature = MitevexConvert.ToDouble(MinSoilTemperature.ToString());
                }
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature != null)
                {
                    var MaxSoilTemperature = Math.Round(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature.Value.ToString())), 0);
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature = MitevexConvert.ToDouble(MaxSoilTemperature.ToString());
                }
            }
            if (!accountSettings.SpeedMetric.GetValueOrDefault(false))
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed != null)
                {
                    var MaxKmphWindSpeed = MitevexConvert.ToKmph(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed.Value.ToString()));
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed = MitevexConvert.ToDouble(MaxKmphWindSpeed.ToString());
                }
            }
        }

        /// <summary>
        /// Reverses SaveWeatherRestrictionData through ToFahrenheit and ToMph, with the same
        /// account checks and the same rounding of temperatures to whole numbers.
        /// </summary>
        void RetrieveWeatherRestrictionData()
        {
            if (!accountSettings.TemperatureMetric.GetValueOrDefault(false))
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature != null)
                {
                    var MinTemperature = Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature.Value.ToString())), 0);
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature = MitevexConvert.ToDouble(MinTemperature.ToString());
                }
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature != null)
                {
                    var MaxTemperature = Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature.Value.ToString())), 0);
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature = MitevexConvert.ToDouble(MaxTemperature.ToString());
                }
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature != null)
                {
                    var MinSoilTemperature = Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature.Value.ToString())), 0);
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature = MitevexConvert.ToDouble(MinSoilTemperature.ToString());
                }
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature != null)
                {
                    var MaxSoilTemperature = Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature.Value.ToString())), 0);
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature = MitevexConvert.ToDouble(MaxSoilTemperature.ToString());
                }
            }
            if (!accountSettings.SpeedMetric.GetValueOrDefault(false))
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed != null)
                {
                    var MaxMphWindSpeed = MitevexConvert.ToMph(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed.Value.ToString()));
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed = MitevexConvert.ToDouble(MaxMphWindSpeed.ToString());
                }
            }
        }

        /// <summary>
        /// Yes applies the edits to all records, no detaches this record, and cancel does nothing.
        /// With one group record or none, UpdateAllWorkOrders runs with newInsertion true, so any
        /// extra selected fields get new copies.
        /// </summary>
        public void AlertForWorkOrders()
        {
            // If there are more than 1 Work Orders, Show pop up with Yes and No buttons and if yes update all work orders otherwise update single work order
            if (workOrderGroupRecords != null && workOrderGroupRecords.Count > 1)
            {
                AlertDialog.Builder confirmBuilder = new AlertDialog.Builder(Activity);

                confirmBuilder.SetMessage(GetString(Resource.String.apply_wo_to_all_per_field));
                confirmBuilder.SetNegativeButton(GetString(Resource.String.yes), SelectYes);
                confirmBuilder.SetNeutralButton(GetString(Resource.String.no), SelectNo);
                confirmBuilder.SetPositiveButton(GetString(Resource.String.cancel_text), SelectCancel);

                ActivityHelper.SetFont(confirmBuilder.Show());
            }
            else
            {
                UpdateAllWorkOrders(true);
            }
        }

        /// <summary>
        /// Reloads the group's type W records, rebuilds the children when needed, then handles each
        /// field id after the first. For example, field ids [a, b, c] give fieldIndex 1 and 2. When
        /// inserting, the new records get Order equal to the current Order plus 1 and plus 2. When
        /// editing, b maps to childWorkOrderRecords[0] and c to [1]. Repeat copies and closing the
        /// screen come after.
        /// </summary>
        async void UpdateAllWorkOrders(bool newInsertion, bool saveAsActual=false)
        {
            workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);
            workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == MitevexConversion.STS_TSKTYPE_W).ToList();

            //If there are more than one workOrderGroupRecords then build childWorkOrderRecords, which will be updated with every other selected field

            if ((workOrderGroupRecords.Count - 1) != childWorkOrderRecords.Count)
            {
                childWorkOrderRecords.Clear();
                foreach (var workOrder in workOrderGroupRecords)
                {
                    if (workOrder.ID != ViewModelBag.CurrentSessionTask.ID)
                    {
                        childWorkOrderRecords.Add(workOrder);
                    }
                }
            }

            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1)
            {
                for (int fieldIndex = 1; fieldIndex < ViewModelBag.workOrderFieldIds.Count; fieldIndex++)
                {
                    SessionViewModel sessionViewModelForNewFields = new SessionViewModel();

                    //If AddAnotherWO/ManageWO then 
                    if (newInsertion && (!((FieldTaskActivity)Activity).Cloned))
                    {
                        // Inserting is for an uncloned screen only. A fresh id is leased, the
                        // blank record is filled for the field, and then the current record is
                        // cloned with products and other expenses, keeping the leased ids and a
                        // new operation group.
                        sessionViewModelForNewFields.LeaseNewId(false);

                        UpdateSessionViewModel(sessionViewModelForNewFields, ViewModelBag.workOrderFieldIds[fieldIndex], saveAsActual, newInsertion);
                        int opType = 0;
                        var clonedSession = ViewModelBag.CurrentSessionTask.Clone(sessionViewModelForNewFields.FldId, ViewModelBag.CurrentSessionTask, ref opType, WorkOrderMaterials.ProductAndOtherExpense, sessionViewModelForNewFields.ID);
                        clonedSession.Order = ViewModelBag.CurrentSessionTask.Order + fieldIndex;
                        clonedSession.ID = sessionViewModelForNewFields.ID;
                        clonedSession.TaskID = sessionViewModelForNewFields.TaskID;
                        clonedSession.OperationGroupId = Guid.NewGuid();

                        clonedSession.StartDateTimeLocal = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
                        clonedSession.EndDateTimeLocal = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
                        clonedSession.Source = 3;

                        clonedSession.Update();

                        // Guidance rows are copied to the new record only when their pattern
                        // belongs to the new record's field, with SessionID re-pointed before the
                        // insert.
                        foreach (var sessionGuidance in ViewModelBag.CurrentSessionTask.SessionGuidances)
                        {
                            int? patternFldId = SessionGuidancePatternViewModel.GetSessionGuidancePatternFieldId(sessionGuidance.PatternID);
                            if (patternFldId != null && patternFldId == clonedSession.FldId)
                            {
                                sessionGuidance.SessionID = clonedSession.ID;
                                sessionGuidance.Insert();
                            }
                        }
                    }
                    //If something is editted for workorder
                    else
                    {
                        if (childWorkOrderRecords != null && childWorkOrderRecords.Count > 0)
                        {
                            // Children are matched by position, so childWorkOrderRecords must
                            // follow the order of workOrderFieldIds from index 1.
                            UpdateSessionViewModel(childWorkOrderRecords[fieldIndex - 1], ViewModelBag.workOrderFieldIds[fieldIndex], saveAsActual, newInsertion && (!((FieldTaskActivity)Activity).Cloned));

                            ApplyToAllOtherExpenses(childWorkOrderRecords[fieldIndex - 1]);

                            ApplyToAllTankMixes(childWorkOrderRecords[fieldIndex - 1]);
                        }
                    }
                }
            }

            // Repeat occurrences are written only for new records, and only after the per-field
            // copies above.
            if (ViewModelBag.CurrentSessionTask.isNew && _repeatInfo.Occurences > 1 && _repeatInfo.Days > 0)
            {
                await SaveRepeatedAccurances();
            }

            // A cloned screen clears the shared apply-to-all flag once its save is done.
            if (((FieldTaskActivity)Activity).Cloned && ViewModelBag.WorkOrderApplyToAll == true)
            {
                ViewModelBag.WorkOrderApplyToAll = false;
            }

            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            if (CloseScreen)
            {
                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
            else
            {
                CloseScreen = true;
            }

        }

        /// <summary>
        /// Copies shared attributes from the current record into another record and writes it.
        /// Field, dates and a new operation group are set only when inserting. Existing records get
        /// the working dates only after a date was picked in this screen.
        /// </summary>
        public void UpdateSessionViewModel(SessionViewModel sessionViewModel, int fieldId, bool saveAsActual, bool newInsertion)
        {
            sessionViewModel.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
            sessionViewModel.FileID = ViewModelBag.CurrentSessionTask.FileID;
            sessionViewModel.Notes = ViewModelBag.CurrentSessionTask.Notes;
            sessionViewModel.Crew = ViewModelBag.CurrentSessionTask.Crew;
            sessionViewModel.Locked = ViewModelBag.CurrentSessionTask.Locked;
            sessionViewModel.CfOperationTypeId = ViewModelBag.CurrentSessionTask.CfOperationTypeId;
            sessionViewModel.CfSubOperationTypeId = ViewModelBag.CurrentSessionTask.CfSubOperationTypeId;
            if (saveAsActual)
            {
                sessionViewModel.TskType = MitevexConversion.STS_TSKTYPE_A;
            }
            else
            {
                sessionViewModel.TskType = MitevexConversion.STS_TSKTYPE_W;
            }
            sessionViewModel.TaskName = etWorkOrderTask.Text;
            if (newInsertion)
            {
                sessionViewModel.FldId = fieldId;
                sessionViewModel.StartDateTimeLocal = plannedDate;
                sessionViewModel.EndDateTimeLocal = expiryDate;
                sessionViewModel.OperationGroupId = Guid.NewGuid();
            }

            if (ViewModelBag.WorkOrderStartEndDateUpdate)
            {
                sessionViewModel.StartDateTimeLocal = plannedDate;
                sessionViewModel.EndDateTimeLocal = expiryDate;
            }
            sessionViewModel.Notes = txtComments.Text;

            if (sessionViewModel.Order == null)
            {
                sessionViewModel.Order = SessionViewModel.GetNumOrdersByWorkOrderGroup(ViewModelBag.CropYear, ViewModelBag.FarmMasterId, workOrderGroupId, ViewModelBag.CurrentSessionTask.TskType) + 1;
            }

            sessionViewModel.WorkOrderGroupId = workOrderGroupId;
            // The restriction is replaced by a clone of the current one but keeps the target's own
            // ID, read here before the clone overwrites it.
            var conditionRestrictionID = sessionViewModel.ConditionRestriction.ID;
            sessionViewModel.ConditionRestriction = ViewModelBag.CurrentSessionTask.ConditionRestriction.Clone();
            if (ViewModelBag.CurrentSessionTask.ProductApp != null)
            {
                sessionViewModel.GetPesticides();
                sessionViewModel.ProductApp.DisplayApplicationType = ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType;
                sessionViewModel.ProductApp.SprayVolume = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume;
                sessionViewModel.ProductApp.SprayVolumeUnits = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits;
            }

            sessionViewModel.ConditionRestriction.ID = conditionRestrictionID;
            // The session id is set on the restriction only when the kept ID is non-zero.
            if (conditionRestrictionID != 0)
            {
                sessionViewModel.ConditionRestriction.SessionID = sessionViewModel.ID;
            }
            sessionViewModel.Update();

            // Copies the current record's farm files to the target after it has been written.
            ActivityHelper.CloneFarmFiles(ViewModelBag.CurrentSessionTask, sessionViewModel, true);
        }

        void SelectYes(object sender, EventArgs e)
        {
            // Applies the edits to every existing group record, without inserting copies.
            UpdateAllWorkOrders(false);
        }

        void ApplyToAllOtherExpenses(SessionViewModel session)
        {
            // Other-expense materials are recopied to the child only for operations that
            // OperationWithoutMaterials reports as true.
            if (OperationWithoutMaterials)
            {
                session.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Other);
            }
        }
        
        void ApplyToAllTankMixes(SessionViewModel session)
        {
            // Tank mix materials are recopied only when the host activity's tankmixAdded flag is
            // set.
            if (((FieldTaskActivity)Activity).tankmixAdded)
            {
                session.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.TankMix);
            }
        }

        void SelectNo(object sender, EventArgs e)
        {
            // Gives this record a new group id and saves it, so it no longer shares a group with
            // the records it was created with. The other records keep their values.
            ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
            ViewModelBag.CurrentSessionTask.Update();
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            
            if (CloseScreen) {
                ViewModelBag.ResetSessionData();
                Activity.Finish();
            } else {
                CloseScreen = true;
            }
        }

        /// <summary>
        /// Leaves everything as it is: nothing is saved and the screen stays open.
        /// </summary>
        void SelectCancel(object sender, EventArgs e)
        {

        }

        void MaterialDeleteYes(object sender, EventArgs e)
        {
            operation.Text = operationTypes[operationIndex].DisplayName;
            UpdateOperationtype(operationTypeId);
        }

        /// <summary>
        /// Uses the growth stages loaded by the host activity. If any exist, a list dialog is built
        /// but shown only with ReadWrite access. If none exist, free-text entry opens instead.
        /// </summary>
        void OpenCropStorage()
        {
            if (Activity.IsFinishing)
            {
                return;
            }

            growthStages = ((FieldTaskActivity)Activity).growthStages;

            if (growthStages != null && growthStages.Count > 0)
            {
                var dialog = new DialogFragmentGenericList(accessType, false)
                {
                    Title = GetString(Resource.String.cropStage),
                    Items = growthStages.Select(x => x.EventDescription).ToArray(),
                    ItemSelected = spCropStage_ItemSelected,
                    SelectedItem = ViewModelBag.CurrentSessionTask.ConditionRestriction.GrowthStage
                };
                if (accessType == AccessType.ReadWrite)
                    dialog.Show(Activity.FragmentManager, "dialog");
            }
            else
            {
                ActivityHelper.SpawnTextEntryModalWithCharactersEntered(Activity, CropStageFilled, GetString(Resource.String.cropStage), ViewModelBag.CurrentSessionTask.ConditionRestriction.GrowthStage, accessType: accessType);
            }

        }
        /// <summary>
        /// Stores the typed stage in the record's restriction and in the label.
        /// </summary>
        void CropStageFilled(string value)
        {
            ViewModelBag.CurrentSessionTask.ConditionRestriction.GrowthStage = value;
            txtCropStage.Text = value;
        }
        void spCropStage_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The clicked position indexes growthStages in the same order as the dialog's Items
            // array. Clicks on a row without a text1 view are ignored.
            var tv = e.View?.FindViewById<TextView>(Android.Resource.Id.Text1);
            if (tv != null)
            {
                var selectedGrowthStage = growthStages[e.Position];
                ViewModelBag.CurrentSessionTask.ConditionRestriction.GrowthStage = selectedGrowthStage.EventDescription;
                txtCropStage.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.GrowthStage;
            }
        }

        /// <summary>
        /// A locked view always gets ReadOnly. Otherwise access comes from AuthorizationManager for
        /// the work order resource, account, crop year, farm master and CmpId, with a null CmpId
        /// passed as 0. The root layout is then set to match.
        /// </summary>
        void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            if (!isViewLocked)
                accessType = authorizationManager.CheckAccountAndResourceAccess(
                AccessResources.WorkOrder,
                ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId,
                ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            else
                accessType = AccessType.ReadOnly;
            if (accessType != AccessType.ReadWrite)
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.root));
            else
                ActivityHelper.SetViewForWriteOnly(view.FindViewById<LinearLayout>(Resource.Id.root));
        }

        /// <summary>
        /// Occurrence 0 is the record already saved, so j starts at 1. Each occurrence shifts both
        /// dates by j times Days and gets a new group id, and every selected field gets its own
        /// clone. For example, Days 7, Occurences 3 and two fields create four records, dated 7 and
        /// 14 days after the original.
        /// </summary>
        async Task SaveRepeatedAccurances()
        {
            pdLoading.Show();
            await Task.Run(() =>
            {
                for (int j = 1; j < _repeatInfo.Occurences; j++)
                {
                    //increase date by repeat days
                    var start = ViewModelBag.CurrentSessionTask.StartDateTimeLocal.AddDays(j * _repeatInfo.Days);
                    var end = ViewModelBag.CurrentSessionTask.EndDateTimeLocal.AddDays(j * _repeatInfo.Days);
                    var workOrderGroupId = Guid.NewGuid();

                    if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
                    {
                        for (int i = 0; i < ViewModelBag.workOrderFieldIds.Count; i++)
                        {
                            int opType = 0;
                            ViewModelBag.CurrentSessionTask.GetGuidanceLines();
                            var innerTask = ViewModelBag.CurrentSessionTask.Clone(ViewModelBag.workOrderFieldIds[i], ViewModelBag.CurrentSessionTask, ref opType, WorkOrderMaterials.ProductAndOtherExpense, null, true);
                            innerTask.Order = ViewModelBag.CurrentSessionTask.Order + i;
                            innerTask.StartDateTimeLocal = start;
                            innerTask.EndDateTimeLocal = end;
                            innerTask.WorkOrderGroupId = workOrderGroupId;
                            innerTask.OperationGroupId = Guid.NewGuid();
                            innerTask.Update();
                            ActivityHelper.CloneFarmFiles(ViewModelBag.CurrentSessionTask, innerTask, false);
                        }
                    }
                }
            });
            pdLoading.Hide();
        }

        void StartAddPhoto(AddPhotoType which)
        {
            if (accessType != AccessType.ReadWrite)
                return;
            // The farm file folder is created before either photo source is used.
            MobileFileManager.CreateFarmFileFolder();
            switch (which)
            {
                case AddPhotoType.FromCamera:
                    if (AndroidUtility.IsThereAnAppToTakePictures(Activity.PackageManager))
                        ((FieldTaskActivity)Activity).CheckCameraPermission();
                    else
                        Toast.MakeText(Activity, Activity.GetString(Resource.String.measurement_camera_not_available), ToastLength.Short).Show();
                    break;
                case AddPhotoType.FromGallery:
                    // On API level 33 (Tiramisu) and above, the host checks media permission
                    // first; on older versions it opens the picker directly.
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Tiramisu)
                        ((FieldTaskActivity)Activity).CheckStorageMediaPermission();
                    else
                        ((FieldTaskActivity)Activity).SelectPhoto();
                    break;
            }
        }

        /// <summary>
        /// Reloads the photo strip from the record's farm files on the UI thread. With ReadWrite
        /// access, tapping it opens the photo screen for this session and expects a result under
        /// the capture request code. Exceptions raised while posting the work are logged.
        /// </summary>
        void DisplayImages()
        {
            try
            {
                Activity.RunOnUiThread(() =>
                {
                    var mediaContainer = view.FindViewById(Resource.Id.mediaContainer);
                    PhotoProcessUtil.LoadImages(Activity, mediaContainer,
                        ViewModelBag.CurrentSessionTask.GetFarmFiles(),
                        () =>
                        {
                            if (accessType != AccessType.ReadWrite)
                                return;
                            var intent = new Intent(Activity, typeof(Droid.Activities.FarmReport.StorageEvaluationPhotosActivity));
                            intent.PutExtra("Reference_Id", (int)ViewModelBag.CurrentSessionTask.ID);
                            intent.PutExtra("PhotoType", (int)Mitevex.Core.PhotoType.Session);
                            Activity.StartActivityForResult(intent, (int)Droid.Activities.FarmReport.MediaActions.CaptureImageRequest);
                        });

                });
            }
            catch (Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }



        void etWorkOrderTask_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            // Selects the whole task name when the box gains focus, so typing replaces a default
            // name.
            if (e.HasFocus)
                etWorkOrderTask.SetSelectAllOnFocus(true);
        }
        void etTaskName_GlobalLayout(object sender, EventArgs e)
        {
            // Runs on every layout pass of the task name box's view tree and lets ActivityHelper
            // adjust its focus.
            ActivityHelper.UpdateEditTextFocus(etWorkOrderTask);
        }
    }
}
