/*
 * Drives the summary section of the field task screen: it binds the task name, operation and
 * sub-operation, date and duration, area, weather, crop stage, comments and photos to their views,
 * and writes edits back into ViewModelBag.CurrentSessionTask. The constructor wires the views and
 * loads the operation and sub-operation lists through GetData, and BindData or Refresh then fill
 * them. Weather arrives by one of four routes chosen in DetermineAndGetWeatherData: a live fetch
 * whose result comes back through events, values from the current product application, values
 * stored on the task, or the weather dialog. SaveWeatherDataInSession converts those values back
 * to Celsius and km/h for storage. Several actions cast the host activity to FieldTaskActivity and
 * hand control to it for permissions, photo picking, area changes and weather alerts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.FarmReport;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Util;
using Android;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using Java.Lang;
using Braverix.CoreUi;
using static Android.Views.View;
using static Android.Widget.AdapterView;
using static Android.Widget.TextView;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Holds no task data of its own: every edit goes straight into
    /// ViewModelBag.CurrentSessionTask, so the session task has to exist before the constructor
    /// runs and for as long as this controller is in use.
    /// </summary>
    public class SummaryController
    {
        // Views
        private Activity activity;
        private View view;
        private LinearLayout llTaskName;
        private LinearLayout llTaskDate;
        private LinearLayout llTotalArea;
        private LinearLayout llWeather;
        private LinearLayout llTotalCosts;
        private LinearLayout llSummaryCropStage;
        private LinearLayout llSummaryComments;
        /// <summary>
        /// Public so the host activity can show or hide the per-area cost row directly.
        /// </summary>
        public LinearLayout llAreaCost;


        private TextView txtOperation;
        private TextView txtManageOperationType;
        private TextView txtSubOperation;
        private TextView txtTaskDate;
        private TextView txtTaskHours;
        private TextView txtTemp;
        private TextView txtCondition;
        private TextView txtWindSpeed;
        private TextView txtSummaryCropStage;
        private TextView txtTotalAreaUnit;
        private TextView txtTotalCostValue;
        private TextView txtTotalCostAreaUnit;
        private TextView txtTotalCostUnit;
        public TextView txtSummaryComments;
        public EditText etTaskName;
        public EditText etTotalAreaValue;
        private ImageView ivCondition;

        // Data
        public WeatherDataViewModel weatherData;
        /// <summary>
        /// Session account settings; their metric flags choose Celsius or Fahrenheit and km/h or
        /// mph whenever weather is displayed or loaded.
        /// </summary>
        private AccountSettingsViewModel accountSettings;
        private AccessType accessType;

        /// <summary>
        /// Coordinates used for the last weather fetch; they start from ViewModelBag and are
        /// replaced by the field's own location when both of its values are non-zero.
        /// </summary>
        public double lat;
        public double lon;
        /// <summary>
        /// Display units shared by the fetch handler, the weather dialog and
        /// SaveWeatherDataInSession, which compares them against "C" and the km/h string to decide
        /// whether a conversion is needed before storing.
        /// </summary>
        public string tempUnit;
        public string windUnit;
        public string windGustUnit;

        /// <summary>
        /// Filled only when the crop-stage picker opens; spCropStage_ItemSelected indexes into it,
        /// so it has to stay in the same order as the dialog items built from it.
        /// </summary>
        private List<GrowthStageViewModel> growthStages;
        /// <summary>
        /// Sub-operation choices for the task's current operation type, reloaded by
        /// GetSubOperationTypes whenever the operation or the screen changes.
        /// </summary>
        private List<SubOperationTypeViewModel> subOperationTypes;

        public bool TotalAreaHasFocus;
        /// <summary>
        /// One-shot switch read by etTotalAreaValue_TextChanged: setting it to false lets the next
        /// text change skip writing DisplayArea, and the handler then sets it back to true.
        /// </summary>
        public bool ShouldUpdateArea = true;

        // WO disclaimer
        private RelativeLayout rlWODisclaimer;
        private ImageButton ibDisclaimerArrow;

        //mode
        private bool isFarmerView;

        private string operationName;
        private string subOperationName;
        /// <summary>
        /// Set once in the constructor; the operation picker opens only when this is true.
        /// </summary>
        public bool isCanChangeOperation;

        /// <summary>
        /// Photos can be added or opened with Edit access or when the company has the grower-view
        /// module; isFarmerView is only assigned near the end of the constructor, but it is read at
        /// click time, so the order is not a problem.
        /// </summary>
        private bool CanEditPhotos
        {
            get
            {
                return accessType == AccessType.Edit || isFarmerView;
            }
        }

        /// <summary>
        /// The views hooked up with accessType capture the constructor parameter, so the crop-stage
        /// long-click and comment modals keep this value even after UpdateAccessType runs.
        /// </summary>
        public SummaryController(Activity activity, View view, AccessType accessType, bool canChangeOperation = false, bool isOtherExpense = false)
        {
            this.activity = activity;
            this.view = view;
            this.accessType = accessType;
            // Task name, total area and total costs are hooked up with the access type, while the
            // operation, date and weather views are hooked up without it.
            llTaskName = ActivityHelper.HookUpView(view, () => TitleSelected(), Resource.Id.lltask_name, accessType) as LinearLayout;
            txtOperation = ActivityHelper.HookUpTextView(view, Resource.Id.summary_operation_value, ShowOperation);
            txtManageOperationType = ActivityHelper.HookUpTextView(view, Resource.Id.summary_manage_operation_type_value, ShowManageOperationType);
            txtSubOperation = ActivityHelper.HookUpTextView(view, Resource.Id.summary_sub_operation_value, ShowSubOperation);
            llTaskDate = ActivityHelper.HookUpView(view, () => TaskDateSelected(), Resource.Id.lltask_date) as LinearLayout;
            llWeather = ActivityHelper.HookUpView(view, () => WeatherSelected(), Resource.Id.llweather) as LinearLayout;
            llTotalArea = ActivityHelper.HookUpView(view, () => TotalAreaSelected(), Resource.Id.lltotal_area, accessType) as LinearLayout;
            llTotalCosts = ActivityHelper.HookUpView(view, () => TotalCostsSelected(), Resource.Id.lltotal_costs, accessType) as LinearLayout;
            llAreaCost = view.FindViewById<LinearLayout>(Resource.Id.llareaCost);
            llSummaryCropStage = ActivityHelper.HookUpView(view, () => OpenCropStorage(), Resource.Id.llsummary_crop_stage) as LinearLayout;
            // A long press always opens free-text entry for the crop stage, even when a growth
            // stage list exists, whereas a plain tap prefers the list (see OpenCropStorage).
            llSummaryCropStage.LongClick += (s, args) =>
            {
                ActivityHelper.SpawnTextEntryModalWithCharactersEnteredFieldScout(activity, CropStageFilled, activity.GetString(Resource.String.crop_stage), txtSummaryCropStage.Text, accessType);
            };
            // Comments are edited in a text modal, and TextEntered stores the result in the task's
            // Notes.
            llSummaryComments = ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(activity, TextEntered, activity.GetString(Resource.String.summary_comments), txtSummaryComments.Text, accessType), Resource.Id.llsummary_comments) as LinearLayout;
            rlWODisclaimer = view.FindViewById<RelativeLayout>(Resource.Id.rlWODisclaimer);

            txtTaskDate = ActivityHelper.HookUpTextView(view, Resource.Id.task_date_value);
            txtTaskHours = ActivityHelper.HookUpTextView(view, Resource.Id.task_hours_value);
            txtTemp = ActivityHelper.HookUpTextView(view, Resource.Id.task_temp_value);
            txtCondition = ActivityHelper.HookUpTextView(view, Resource.Id.task_condition_value);
            txtWindSpeed = ActivityHelper.HookUpTextView(view, Resource.Id.task_wind_speed_value);

            txtTotalAreaUnit = ActivityHelper.HookUpTextView(view, Resource.Id.totalarea_unit);
            txtTotalCostValue = ActivityHelper.HookUpTextView(view, Resource.Id.totalcost_value);
            txtTotalCostAreaUnit = ActivityHelper.HookUpTextView(view, Resource.Id.totalcost_per_area_unit);
            txtTotalCostUnit = ActivityHelper.HookUpTextView(view, Resource.Id.totalcost_value);
            txtSummaryCropStage = ActivityHelper.FindTextView(view, Resource.Id.summary_crop_stage_value);
            txtSummaryComments = ActivityHelper.FindTextView(view, Resource.Id.summary_comments_value);

            etTotalAreaValue = ActivityHelper.HookUpEditText(view, null, Resource.Id.totalarea_value, string.Empty);
            etTaskName = ActivityHelper.HookUpEditText(view, null, Resource.Id.task_name, string.Empty);

            ivCondition = view.FindViewById<ImageView>(Resource.Id.task_condition);

            accountSettings = ViewModelBag.GetSessionAccountSettings();
            weatherData = new WeatherDataViewModel();

            ibDisclaimerArrow = view.FindViewById<ImageButton>(Resource.Id.ibDisclaimerArrow);
            ActivityHelper.UpdateArrowColor(activity, ibDisclaimerArrow);

            // hide wo disclaimer by default, show later if there's a wo
            rlWODisclaimer.Visibility = ViewStates.Gone;
            // The work order disclaimer is shown only when a farm and a session task are both
            // present, the task belongs to a work order group and the farm allows the disclaimer
            // view; any other case leaves it hidden.
            if (ViewModelBag.CurrentFarm != null && ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue && ViewModelBag.CurrentFarm.ShowDisclaimerView())
                    rlWODisclaimer.Visibility = ViewStates.Visible;
            }

            // Other-expense tasks hide the crop stage, comments and both disclaimers, and never
            // wire the photo buttons.
            if (isOtherExpense)
            {
                llSummaryCropStage.Visibility = ViewStates.Gone;
                llSummaryComments.Visibility = ViewStates.Gone;
                rlWODisclaimer.Visibility = ViewStates.Gone;
                view.FindViewById<RelativeLayout>(Resource.Id.rlWeatherDisclaimer).Visibility = ViewStates.Gone;
            }
            else
            {
                llSummaryCropStage.Visibility = ViewStates.Visible;
                llSummaryComments.Visibility = ViewStates.Visible;
                // Both photo buttons route to StartAddPhoto, which checks CanEditPhotos at click
                // time; the icon colour follows the active theme.
                ImageButton ibTakePhoto = ActivityHelper.HookUpImageButton(view, (a, b) =>
                    {
                        StartAddPhoto(AddPhotoType.FromCamera);
                    }
                , Resource.Id.ibSummaryTakePhotoButton);
                PhotoProcessUtil.SetPhotoIcon(activity, ibTakePhoto, TabsFontIconSymbols.Camera, (AppTheme.Instance.IsMitevexTheme) ? Resource.Color.blueBG : Resource.Color.mitevexGreenPrimary);

                ImageButton ibPhotoFromGallery = ActivityHelper.HookUpImageButton(view, (a, b) =>
                    {
                        StartAddPhoto(AddPhotoType.FromGallery);
                    }
                , Resource.Id.ibSummaryPhotosFromGalleryButton);
                PhotoProcessUtil.SetPhotoIcon(activity, ibPhotoFromGallery, TabsFontIconSymbols.Image, (AppTheme.Instance.IsMitevexTheme) ? Resource.Color.blueBG : Resource.Color.mitevexGreenPrimary);
            }

            // Grower view is read from the company's module access; a farm without a company id is
            // checked as company 0 because of GetValueOrDefault.
            isFarmerView = ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-GROWER-VIEW", ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());

            // GetData has to run before isCanChangeOperation is computed, and both read
            // CurrentSessionTask without a null check on the following line.
            GetData();
            // The operation can be changed only when the caller allows it, the task is new and it
            // is not part of an operation group.
            isCanChangeOperation = canChangeOperation && !ViewModelBag.CurrentSessionTask.OperationGroupId.HasValue && ViewModelBag.CurrentSessionTask.isNew;
        }

        /// <summary>
        /// Changes only the stored access type, which TaskDateSelected, WeatherSelected,
        /// OpenCropStorage and CanEditPhotos read when they run; views that were already hooked up
        /// are not re-wired.
        /// </summary>
        public void UpdateAccessType(AccessType accessType)
        {
            this.accessType = accessType;
        }

        /// <summary>
        /// This will just select the values from db to be shown in the screen later upon filling up of the data
        /// </summary>
        private void GetData()
        {
            // Does nothing without a session task, in which case operationTypes and
            // subOperationTypes stay null.
            if (ViewModelBag.CurrentSessionTask != null)
            {
                //operation details display
                operationName = OperationTypeViewModel.GetById(ViewModelBag.CurrentSessionTask.CfOperationTypeId, ViewModelBag.CurrentSessionTask.IsBrimeto).DisplayName;
                // Returns the display name only; the id stays on the task and is what
                // GetSubOperationTypes matches on.
                subOperationName = SubOperationTypeViewModel.GetNameById(ViewModelBag.CurrentSessionTask.CfSubOperationTypeId);
                // Tasks flagged IsBrimeto get the display operation list, and all others get the
                // standard list; OperationSelected indexes into whichever list is loaded here.
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
                {
                    operationTypes = OperationTypeViewModel.GetAllDisplayOperationTypes();
                }
                else
                {
                    operationTypes = OperationTypeViewModel.GetAllStandardOperationTypes();
                }
                GetSubOperationTypes();
            }
        }

        /// <summary>
        /// Operation choices in the same order as the picker items built in ShowOperation, so a
        /// click position maps straight to an entry.
        /// </summary>
        List<OperationTypeViewModel> operationTypes;

        /// <summary>
        /// Fills every summary field from the session task; the area is passed separately and a
        /// null area clears the box.
        /// </summary>
        public void BindData(DateTime startDate, DateTime endDate, object area)
        {
            //clear the seconds
            startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, startDate.Hour, startDate.Minute, 0);
            // Seconds are dropped so the duration uses whole minutes, for example 14:37:52 becomes
            // 14:37:00.
            endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, endDate.Hour, endDate.Minute, 0);
            // A task with no stored name shows the operation name as its default title.
            etTaskName.Text = ViewModelBag.CurrentSessionTask.TaskName == null ? operationName : ViewModelBag.CurrentSessionTask.TaskName;
            ActivityHelper.BindTextView(txtOperation, operationName);
            ActivityHelper.BindTextView(txtSubOperation, subOperationName);
            DisplayDateAndDuration(startDate, endDate);

            if (area != null)
            {
                etTotalAreaValue.Text = area.ToString();
            }
            else
            {
                etTotalAreaValue.Text = null;
            }

            // The unit label comes from the session settings and does not depend on the area
            // value.
            txtTotalAreaUnit.Text = ViewModelBag.GetAreaUnit();

            // The Done action triggers etTotalAreaValue_EditorAction, which passes the value to
            // the activity.
            etTotalAreaValue.ImeOptions = ImeAction.Done;
            etTotalAreaValue.EditorAction += etTotalAreaValue_EditorAction;
            // Removing the handler before adding it keeps exactly one TextChanged subscription
            // when BindData runs more than once.
            etTotalAreaValue.TextChanged -= etTotalAreaValue_TextChanged;
            etTotalAreaValue.TextChanged += etTotalAreaValue_TextChanged;
            ActivityHelper.BindTextView(txtSummaryCropStage, ViewModelBag.CurrentSessionTask.Condition.GrowthStage);
            ActivityHelper.BindTextView(txtSummaryComments, ViewModelBag.CurrentSessionTask.Notes);
            txtTotalCostUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
            // The arrow and the whole disclaimer row both open the same work order disclaimer
            // page.
            ibDisclaimerArrow.Click += (s, e) => ActivityHelper.ShowWODisclaimerPage(activity);
            rlWODisclaimer.Click += (s, e) => ActivityHelper.ShowWODisclaimerPage(activity);

            // Photos go into the summary view itself; BindImages does the same for another
            // container.
            DisplayImages(view);
        }

        #region Operation Type
        /// <summary>
        /// Builds the picker from operationTypes in list order and passes the current text as the
        /// selected item; when the operation cannot be changed, a tap does nothing.
        /// </summary>
        private void ShowOperation()
        {
            if (isCanChangeOperation)
            {
                var operationsList = new List<string>();
                foreach (var operation in operationTypes)
                {
                    operationsList.Add(operation.DisplayName);
                }
                ActivityHelper.SpawnGenericList(activity, activity.GetString(Resource.String.operation), operationsList.ToArray(), OperationSelected, txtOperation.Text);
            }
        }

        /// <summary>
        /// Applies a chosen operation to the task and, unless its id is 6, refreshes the
        /// sub-operations and the default task name before telling the activity that the state
        /// changed.
        /// </summary>
        private void OperationSelected(object sender, ItemClickEventArgs args)
        {
            // Choosing the operation that is already set changes nothing and does not notify the
            // activity.
            if (operationTypes[args.Position].ID == ViewModelBag.CurrentSessionTask.CfOperationTypeId)
                return;
            
            // The new id is written before GetSubOperationTypes runs, because that call loads
            // sub-operations by the task's current operation id.
            ViewModelBag.CurrentSessionTask.CfOperationTypeId = operationTypes[args.Position].ID;
            // For id 6, only the id is stored: the operation label, the sub-operation and the task
            // name are left as they were.
            if (ViewModelBag.CurrentSessionTask.CfOperationTypeId != 6)
            {
                //check if the Task Name is a default value to be updated with the New Operation Type
                GetSubOperationTypes();
                
                // The name is replaced only when UtilHelper judges it a default built from the
                // operation names or the newly loaded sub-operation names, so a title the user
                // typed survives the change.
                if (UtilHelper.IsDefaultTaskName(operationTypes.Select(ot => ot.DisplayName).ToList(), subOperationTypes.Select(sot => sot.Name).ToList(), etTaskName.Text))
                {
                    etTaskName.Text = operationTypes[args.Position].DisplayName;
                }
                
                // The new operation clears any validation error on the label and drops the
                // sub-operation both on screen and on the task.
                txtOperation.Text = operationTypes[args.Position].DisplayName;
                txtOperation.Error = null;
                txtSubOperation.Text = null;
                ViewModelBag.CurrentSessionTask.CfSubOperationTypeId = null;
            }
            
            // Requires the host to be a FieldTaskActivity; this runs for every real change,
            // including id 6.
            var activity = (FieldTaskActivity)this.activity;
            activity.UpdateCurrentState(true);
        }
        #endregion

        /// <summary>
        /// Lets the activity draw the task's photos into a container other than the summary view.
        /// </summary>
        public void BindImages(View photoContainer)
        {
            DisplayImages(photoContainer);

        }

        /// <summary>
        /// Handles the keyboard's Done key only on a FieldTaskActivity, where it hides the keyboard
        /// and then passes the raw text to the activity to recalculate the area.
        /// </summary>
        private void etTotalAreaValue_EditorAction(object sender, EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Done
                && this.activity is FieldTaskActivity)
            {
                var activity = (FieldTaskActivity)this.activity;

                //close the soft keyboard
                ((InputMethodManager) activity.GetSystemService(Context.InputMethodService)).HideSoftInputFromWindow(view.WindowToken, 0);
                
                activity.TotalAreaChanged(etTotalAreaValue.Text);
            }
                
        }

        /// <summary>
        /// Keeps DisplayArea in step with what is typed, comparing as text so that re-showing the
        /// same value does not write it again.
        /// </summary>
        private void etTotalAreaValue_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // When ShouldUpdateArea is false, this change is not written; the flag is then reset
            // so later typing is saved again.
            if (e.Text.ToString() != ViewModelBag.CurrentSessionTask.DisplayArea.ToString() && this.ShouldUpdateArea)
                ViewModelBag.CurrentSessionTask.DisplayArea = MitevexConvert.ToDecimal(etTotalAreaValue.Text);
            if (!this.ShouldUpdateArea)
                this.ShouldUpdateArea = true;
        }

        /// <summary>
        /// Re-shows the area, re-checks the sub-operation against the current operation and redraws
        /// the date and duration, in that order.
        /// </summary>
        public void Refresh(object area, DateTime startDate, DateTime endDate)
        {
            if (area != null)
            {
                etTotalAreaValue.Text = area.ToString();
            }
            else
            {
                etTotalAreaValue.Text = null;
            }
            // Run again because the operation type may have changed while another screen was open.
            GetSubOperationTypes();
            UpdateDateTime(startDate, endDate);
        }

        /// <summary>
        /// Drops seconds the same way BindData does before showing the date and duration.
        /// </summary>
        public void UpdateDateTime(DateTime startDate, DateTime endDate)
        {
            startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, startDate.Hour, startDate.Minute, 0);
            endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, endDate.Hour, endDate.Minute, 0);
            // DisplayDateAndDuration sets the date again on the next line, so the stored end date
            // can override this value.
            txtTaskDate.Text = endDate.ToString("ddd, MMM. dd");
            DisplayDateAndDuration(startDate, endDate);
        }

        private void TitleSelected()
        {
            
        }

        /// <summary>
        /// Reloads sub-operations for the current farm's organisation and the task's operation
        /// type, then makes the task's sub-operation id and label consistent with that list.
        /// </summary>
        private void GetSubOperationTypes()
        {
            subOperationTypes = SubOperationTypeViewModel.GetByOrgAndOperationType(ViewModelBag.CurrentFarm.CfOrgId, ViewModelBag.CurrentSessionTask.CfOperationTypeId);
            // A sub-operation id that is missing from the new list, null included, is cleared on
            // the task and on screen, so a task never keeps a sub-operation from another
            // operation.
            if (subOperationTypes.Where(o => o.ID == ViewModelBag.CurrentSessionTask.CfSubOperationTypeId).Count() == 0)
            {
                ViewModelBag.CurrentSessionTask.CfSubOperationTypeId = null;
                txtSubOperation.Text = null;
            }

            // Null when no entry matches; because of the previous step, the id is then also null.
            var subOperation = subOperationTypes.Where(o => o.ID == ViewModelBag.CurrentSessionTask.CfSubOperationTypeId).FirstOrDefault();
            // Only a label that is already showing is rewritten, so an empty label stays empty
            // even when a match exists.
            if (!string.IsNullOrEmpty(txtSubOperation.Text))
            {
                if (txtSubOperation.Text != subOperation?.Name)
                    txtSubOperation.Text = subOperation?.Name;
            }
        }

        /// <summary>
        /// Tasks in an operation group cannot change their sub-operation, so the picker does not
        /// open.
        /// </summary>
        private void ShowSubOperation()
        {
            if (ViewModelBag.CurrentSessionTask.OperationGroupId.HasValue)
                return;

            // Names are listed in subOperationTypes order, which SubOperationSelected relies on
            // when it reads the click position.
            var SubOperationList = new List<string>();
            foreach (var subOperation in subOperationTypes)
            {
                SubOperationList.Add(subOperation.Name);
            }

            ActivityHelper.SpawnGenericList(activity, activity.GetString(Resource.String.sub_operation), SubOperationList.ToArray(), SubOperationSelected, txtSubOperation.Text);
        }

        /// <summary>
        /// Opens the sub-operation management screen without waiting for a result; any changes are
        /// picked up the next time GetSubOperationTypes runs.
        /// </summary>
        private void ShowManageOperationType()
        {
            activity.StartActivity(typeof(SubOperationListActivity));
        }

        /// <summary>
        /// Stores the chosen sub-operation's name and id, and retitles the task when its name still
        /// looks like a default.
        /// </summary>
        private void SubOperationSelected(object sender, ItemClickEventArgs args)
        {
            txtSubOperation.Text = subOperationTypes[args.Position].Name;
            ViewModelBag.CurrentSessionTask.CfSubOperationTypeId = subOperationTypes[args.Position].ID;

            //check if the Task Name is a default value to be updated with the New Sub Operation
            if (UtilHelper.IsDefaultTaskName(new List<string>() { operationName }, subOperationTypes.Select(sot => sot.Name).ToList(), etTaskName.Text))
            {
                // The default check uses the operation name loaded in GetData together with the
                // current sub-operation names, so a custom name stays unchanged.
                etTaskName.Text = subOperationTypes[args.Position].Name;
            }
        }

        /// <summary>
        /// Only Edit access opens the date screen; the result comes back to the activity under
        /// request code 2020.
        /// </summary>
        private void TaskDateSelected()
        {
            if (accessType == AccessType.Edit)
            {
                var intent = new Intent(this.activity, typeof(FieldTaskDateActivity));
                activity.StartActivityForResult(intent, 2020);
            }
        }

        #region Weather infos

        /// <summary>
        /// Opens the weather screen through the activity with the current units;
        /// displayRestrictionOnly asks for the restrictions view only.
        /// </summary>
        public void WeatherSelected(bool displayRestrictionOnly = false)
        {
            // Without Edit access, tapping the weather row does nothing.
            if (accessType == AccessType.Edit)
            {
                // Soil type, soil condition and gust speed are copied from the current session
                // condition, so they survive the next line replacing it with weatherData.
                if (ViewModelBag.CurrentSessionCondition != null)
                {
                    weatherData.SoilType = ViewModelBag.CurrentSessionCondition.SoilType;
                    weatherData.SoilCondition = ViewModelBag.CurrentSessionCondition.SoilCondition;
                    weatherData.WindGustSpeed = ViewModelBag.CurrentSessionCondition.WindGustSpeed;
                }

                // From here on, the weather screen and this controller share the same
                // WeatherDataViewModel object.
                ViewModelBag.CurrentSessionCondition = weatherData;
                var intent = new Intent(this.activity, typeof(SessionWeatherActivity));
                intent.PutExtra("TempUnit", tempUnit);
                intent.PutExtra("WindUnit", windUnit);
                intent.PutExtra("WindGustUnit", windGustUnit);
                // Work order tasks of type "I" or "A" ask for the "All" view; other tasks send no
                // ViewType unless only restrictions were requested.
                if (this.activity is FieldTaskActivity)
                {
                    if (displayRestrictionOnly)
                        intent.PutExtra("ViewType", "Restrictions");
                    else if (ViewModelBag.CurrentSessionTask != null)
                    {
                        if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                        {
                            if (ViewModelBag.CurrentSessionTask.TskType == "I" || ViewModelBag.CurrentSessionTask.TskType == "A")
                                intent.PutExtra("ViewType", "All");
                        }
                    }
                }
                // Only a FieldTaskActivity can show the weather screen; on any other host the
                // intent is built but never started.
                if (this.activity is FieldTaskActivity)
                    ((FieldTaskActivity)this.activity).ShowWeatherActivity(intent);
            }
        }

        private void TotalAreaSelected()
        {

        }

        private void TotalCostsSelected()
        {

        }

        /// <summary>
        /// Called after the weather dialog saves: it adopts the chosen units and redraws the
        /// summary from weatherData, which the dialog edited in place.
        /// </summary>
        public void WeatherDialogSaved(string tempUnitSelected, string windUnitSelected, string windGustUnitSelected)
        {
            tempUnit = tempUnitSelected;
            windUnit = windUnitSelected;
            windGustUnit = windGustUnitSelected;
            
            // Runs before FillWeatherData, so the weather code is already set and FillWeatherData
            // will not derive it a second time.
            DetermineWeatherCodeBasedOnConditions(weatherData.Condition);
            FillWeatherData(weatherData.AvgTemp.ToString(), tempUnit, weatherData.Condition, weatherData.WindSpeed.ToString(),
                            windUnit, weatherData.WindDirection16Pt, windGustUnit);
        }

        /// <summary>
        /// Maps the condition text to a weather code through the constants dictionary; text with no
        /// entry leaves any earlier code unchanged.
        /// </summary>
        private void DetermineWeatherCodeBasedOnConditions(string condition)
        {
            if (condition != null)
            {
                //trim if there's a space at the end
                if (condition.Length > 0 && Character.IsWhitespace(condition.Last()))
                {
                    // Only one trailing whitespace character is removed, so "Sunny " matches
                    // "Sunny" but "Sunny  " still ends with a space.
                    condition = condition.Substring(0, condition.Length - 1);
                }

                if (Constants.WeatherConditionsDictionary.ContainsKey(condition))
                    weatherData.WeatherCode = Constants.WeatherConditionsDictionary[condition];

            }
        }

        /// <summary>
        /// Starts a fetch and returns at the first await; results arrive through the retrieved or
        /// not-retrieved events subscribed below, and any exception is logged instead of being
        /// rethrown.
        /// </summary>
        public async void GetWeatherData(DateTime localDateTime)
        {
            try
            {
                // A new model is created for every fetch, so handlers from an earlier fetch stay
                // attached to the old object and do not fire for this one.
                weatherData = new WeatherDataViewModel();
                weatherData.Date = DateTime.Now;
                weatherData.WeatherRetrievedEvent += weatherDate_WeatherRetrievedEvent;
                weatherData.WeatherNotRetrievedEvent += weatherData_WeatherNotRetrievedEvent;

                // Session coordinates are the fallback when the field has none.
                lat = ViewModelBag.Latitude;
                lon = ViewModelBag.Longitude;

                //possess a location
                if (ViewModelBag.CurrentField != null)
                {
                    // Loads the field's location before its coordinates are read.
                    ViewModelBag.CurrentField.GetLocations();
                    // A field at exactly 0 latitude or 0 longitude counts as having no location
                    // and keeps the session coordinates.
                    if (ViewModelBag.CurrentField.Latitude != 0 && ViewModelBag.CurrentField.Longitude != 0)
                    {
                        lat = ViewModelBag.CurrentField.Latitude;
                        lon = ViewModelBag.CurrentField.Longitude;
                    }

                    // With no usable coordinates, the weather fields are cleared; without a
                    // current field, nothing is shown or cleared at all.
                    if (lat != 0 && lon != 0)
                    {
                        // Connectivity is checked first, so an offline device blanks the weather
                        // instead of attempting the request.
                        NetworkInfo netInfo = ((ConnectivityManager)activity.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;
                        if (netInfo != null && netInfo.IsConnectedOrConnecting)
                        {
                            // The request uses the given local time with the device's UTC offset
                            // for that moment, so a past end time gets the offset that applied
                            // then.
                            await weatherData.GetWeatherDataFromLocation(lat, lon, new DateTimeOffset(localDateTime, TimeZoneInfo.Local.GetUtcOffset(localDateTime)));
                        }
                        else
                        {
                            // Offline, the fields are blanked; only type "I" tasks also show a
                            // toast.
                            FillEmptyWeatherData();
                            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "I")
                                Toast.MakeText(activity, activity.GetString(Resource.String.err_no_internet_weather), ToastLength.Short).Show();
                        }
                    }
                    else
                    {
                        FillEmptyWeatherData();
                    }
                }
            }
            catch (System.Exception e)
            {
                // Logged only, and the weather views keep whatever they showed before.
                BraverixLogger.DefaultLogger.LogException(e);   
            }
            
        }

        /// <summary>
        /// Takes the fetched model as the new weatherData, chooses units from the account settings,
        /// converts speeds to mph for non-metric users, and then displays, stores and checks
        /// alerts, in that order.
        /// </summary>
        private void weatherDate_WeatherRetrievedEvent(object sender, EventArgs e)
        {
            // The sender replaces weatherData, so later saves and dialog edits work on the fetched
            // object.
            weatherData = sender as WeatherDataViewModel;
            //Temp unit converstion
            if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                tempUnit = "C";
            else
                tempUnit = "F";

            // Metric users see speeds unchanged in km/h; everyone else gets wind and gust
            // converted with ToMph, with a missing value counted as 0.
            if (accountSettings.SpeedMetric.GetValueOrDefault(false))
            {
                windUnit = activity.GetString(Resource.String.SM_PU_Speed_Kmph);
                windGustUnit = activity.GetString(Resource.String.SM_PU_Speed_Kmph);
            }
            else
            {
                windUnit = activity.GetString(Resource.String.SM_PU_Speed_MPH);
                windGustUnit = activity.GetString(Resource.String.SM_PU_Speed_MPH);
                weatherData.WindSpeed = MitevexConvert.ToMph(weatherData.WindSpeed.GetValueOrDefault());
                weatherData.WindGustSpeed = MitevexConvert.ToMph(weatherData.WindGustSpeed.GetValueOrDefault());
            }

            // The temperature is passed as text and then re-parsed by FillWeatherData, which keeps
            // only its leading integer part.
            FillWeatherData(weatherData.AvgTemp.ToString(), tempUnit, weatherData.Condition, weatherData.WindSpeed.ToString(),
                            windUnit, weatherData.WindDirection16Pt, windGustUnit);
            // Storing happens after display so the units chosen above decide whether
            // SaveWeatherDataInSession converts back to km/h and Celsius.
            SaveWeatherDataInSession();
            // fromServer is true here because the data just came from the fetch.
            SetWeatherAlert(true);
        }

        private void weatherData_WeatherNotRetrievedEvent(object sender, EventArgs e)
        {
            FillEmptyWeatherData();
        }

        //fills in the fields that is blank
        private void FillWeatherData()
        {
            //weather code

            if (weatherData.Condition != null && Constants.WeatherConditionsDictionary.ContainsKey(weatherData.Condition))
            {
                // Runs only for a known condition; an unknown condition keeps the current icon and
                // leaves WeatherCode as it was.
                weatherData.WeatherCode = Constants.WeatherConditionsDictionary[weatherData.Condition];
                if (weatherData.WeatherCode != null)
                {
                    // The drawable name is "w" followed by the code, so code 3 looks up "w3".
                    int icon = activity.Resources.GetIdentifier("drawable/w" + weatherData.WeatherCode.ToString(), "id", activity.PackageName);
                    ivCondition.SetImageResource(icon);
                }
                else
                {
                    // A null code clears the icon to transparent.
                    ivCondition.SetImageResource(Android.Resource.Color.Transparent);
                }
            }

            // Shows the stored session weather using the units chosen in GetSessionWeatherData; a
            // missing temperature still shows the degree sign with the unit.
            string strWSpeed = string.Empty;

            string strTemp = weatherData.AvgTemp != null ? weatherData.AvgTemp.Value.ToString() : string.Empty;
            string unit = "";
           
                if (!string.IsNullOrEmpty(tempUnit))
                {
                    // Removes the "&#176;" entity from the unit, so "&#176;C" is shown as "°C".
                    unit = tempUnit.Replace("&#176;", ""); 
                }
                txtTemp.Text = strTemp + "°" + unit;
         
            txtCondition.Text = weatherData.DisplayCondition;
            strWSpeed = weatherData.WindSpeed.ToString();
            // Speed, unit and 16-point direction are joined, for example "12" + unit + " NW".
            txtWindSpeed.Text = strWSpeed + windUnit + " " + weatherData.WindDirection16Pt;
        }

        /// <summary>
        /// Parses and shows weather passed as text from a product application, the dialog or a
        /// fetch, writes the parsed values into weatherData and stores the normalised units in the
        /// fields.
        /// </summary>
        public void FillWeatherData(string temp, string tempUnit, string condition, string windSpeed, string windUnit, string windDir, string windGustUnit = null)
        {

            // A null temperature leaves both the temperature text and tempUnit unchanged.
            if (temp != null)
            {
                //remove all characters
                var match = System.Text.RegularExpressions.Regex.Match(temp, @"^[-]?[0-9]+");
                // Only the leading signed integer is kept: "72°F" becomes "72" and "-5.8" becomes
                // "-5"; with no match, Value is empty and the previous AvgTemp stays.
                temp = "";
                if (match != null)
                    temp = match.Value;

                if (temp != "")
                    weatherData.AvgTemp = MitevexConvert.ToDecimal(temp);

                // Shows whatever AvgTemp now holds, which is the earlier value when nothing was
                // parsed.
                string strTemp = weatherData.AvgTemp != null ? weatherData.AvgTemp.Value.ToString() : string.Empty;
                string unit = "";
                // Removes the "&#176;" entity from the unit before it is stored and shown.
                if (!string.IsNullOrEmpty(tempUnit))
                {
                    unit = tempUnit.Replace("&#176;", ""); 
                }
                // Adds a degree sign only when the unit lacks one, so both "C" and "°C" are shown
                // as "72°C".
                if (!unit.Contains('°'))
                {
                    txtTemp.Text = strTemp + "°" + unit;
                }
                else
                {
                    txtTemp.Text = strTemp + unit;
                }
                // Stores the unit after the entity is removed; SaveWeatherDataInSession accepts
                // "C" and "°C" as Celsius.
                this.tempUnit = unit;
            }

            // Condition and direction are always overwritten, null included, while an empty speed
            // string keeps the earlier WindSpeed.
            weatherData.Condition = condition;
            if (windSpeed != "")
                weatherData.WindSpeed = MitevexConvert.ToDecimal(windSpeed);

            weatherData.WindDirection16Pt = windDir;
            txtCondition.Text = weatherData.DisplayCondition;
            txtWindSpeed.Text = windSpeed + windUnit + " " + windDir;
            this.windUnit = windUnit;
            this.windGustUnit = windGustUnit;
            // With no gust unit supplied, the unit falls back to km/h or mph according to the
            // account's speed setting.
            if (string.IsNullOrEmpty(this.windGustUnit))
            {
                if (accountSettings.SpeedMetric.GetValueOrDefault(false)) this.windGustUnit = activity.GetString(Resource.String.SM_PU_Speed_Kmph); else this.windGustUnit = activity.GetString(Resource.String.SM_PU_Speed_MPH);
            }

            // An existing weather code wins over the condition text; the code is derived only when
            // none is set yet.
            if (!weatherData.WeatherCode.HasValue)
                DetermineWeatherCodeBasedOnConditions(condition);

            // With no code at all, the icon is left as it was.
            DeterminePictureBasedOnWeatherCode();
        }

        /// <summary>
        /// Sets the condition icon from WeatherCode using the same "w" plus code naming as the
        /// private FillWeatherData.
        /// </summary>
        private void DeterminePictureBasedOnWeatherCode()
        {
            if (weatherData.WeatherCode != null)
            {
                int icon = activity.Resources.GetIdentifier("drawable/w" + weatherData.WeatherCode.ToString(), "id", activity.PackageName);
                ivCondition.SetImageResource(icon);
            }
        }

        //Emptys all the fields
        private void FillEmptyWeatherData()
        {
            // Clears the text and makes the icon transparent; the values in weatherData are left
            // untouched.
            txtTemp.Text = string.Empty;
            txtCondition.Text = string.Empty;
            txtWindSpeed.Text = string.Empty;
            ivCondition.SetImageResource(Android.Resource.Color.Transparent);
        }

        /// <summary>
        /// Rebuilds weatherData from the values stored on the task, converting from stored Celsius
        /// and km/h into the user's units, and then shows them.
        /// </summary>
        public void GetSessionWeatherData()
        {
            // Requires the session task and its Condition; neither is checked for null here.
            SessionConditionViewModel weatherDataVM = ViewModelBag.CurrentSessionTask.Condition;
            weatherData = new WeatherDataViewModel();
            // Stored temperatures are Celsius; for Fahrenheit users the converted value is rounded
            // to a whole number with the default ToEven rule, so 70.5 becomes 70.
            if (weatherDataVM.Temperature != null)
            {
                if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                {
                    weatherData.AvgTemp = MitevexConvert.ToDecimal(weatherDataVM.Temperature.Value.ToString());
                    tempUnit = "C";
                }
                else
                {
                    weatherData.AvgTemp = System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(weatherDataVM.Temperature.Value.ToString())), 0);
                    tempUnit = "F";
                }
            }
            // Stored wind speed is in km/h and is converted with ToMph for non-metric users; the
            // same applies to gusts below.
            if (weatherDataVM.WindSpeed != null)
            {
                if (accountSettings.SpeedMetric.GetValueOrDefault(false))
                {
                    weatherData.WindSpeed = MitevexConvert.ToDecimal(weatherDataVM.WindSpeed.GetValueOrDefault().ToString());
                    windUnit = activity.GetString(Resource.String.SM_PU_Speed_Kmph);
                }
                else
                {
                    weatherData.WindSpeed = MitevexConvert.ToMph(MitevexConvert.ToDecimal(weatherDataVM.WindSpeed.GetValueOrDefault().ToString()));
                    windUnit = activity.GetString(Resource.String.SM_PU_Speed_MPH);
                }
            }
            if (weatherDataVM.WindGustSpeed != null)
            {
                if (accountSettings.SpeedMetric.GetValueOrDefault(false))
                {
                    weatherData.WindGustSpeed = MitevexConvert.ToDecimal(weatherDataVM.WindGustSpeed.GetValueOrDefault().ToString());
                    windGustUnit = activity.GetString(Resource.String.SM_PU_Speed_Kmph);
                }
                else
                {
                    weatherData.WindGustSpeed = MitevexConvert.ToMph(MitevexConvert.ToDecimal(weatherDataVM.WindGustSpeed.GetValueOrDefault().ToString()));
                    windGustUnit = activity.GetString(Resource.String.SM_PU_Speed_MPH);
                }
            }
            // Stored degrees are turned back into a 16-point label, the reverse of
            // GetWindDirectionDegree in SaveWeatherDataInSession.
            if (weatherDataVM.WindDirection != null)
            {
                weatherData.WindDirection = MitevexConvert.ToDecimal(weatherDataVM.WindDirection.Value.ToString());
                weatherData.WindDirection16Pt = Constants.GetWindDirection((int)weatherDataVM.WindDirection.Value);
            }
            // A condition with no dictionary entry leaves WeatherCode null, and FillWeatherData
            // then keeps the current icon.
            weatherData.Condition = weatherDataVM.SkyConditions;
            if (weatherData.Condition != null && Constants.WeatherConditionsDictionary.ContainsKey(weatherData.Condition))
                weatherData.WeatherCode = Constants.WeatherConditionsDictionary[weatherData.Condition];

            if (weatherDataVM.Humidity != null)
            {
                weatherData.AvgHumidity = MitevexConvert.ToDecimal(weatherDataVM.Humidity.ToString());
            }

            // Soil values are copied even when empty, so later edits start from the stored values.
            weatherData.SoilType = weatherDataVM.SoilType;
            weatherData.SoilCondition = weatherDataVM.SoilConditions;

            //timezonedb time
            weatherData.RecordedUTC = weatherDataVM.RecordedUTC;

            // Uses the private overload, which relies on the units set above.
            FillWeatherData();
        }

        /// <summary>
        /// Chooses where the weather comes from, in priority order: a live fetch for type "W"
        /// tasks, then a new task's product application with pesticide applications, then the
        /// values stored on the task, and finally a fetch for the task's end time.
        /// </summary>
        public void DetermineAndGetWeatherData()
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                // Type "W" tasks always fetch for the current time and ignore any stored values.
                if (ViewModelBag.CurrentSessionTask.TskType == "W")
                {
                    GetWeatherData(DateTime.Now);
                }
                else if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.CurrentProductApp != null && ViewModelBag.CurrentProductApp.PesticideApplications != null && ViewModelBag.CurrentProductApp.PesticideApplications.Count > 0)
                {
                    // Product application values arrive as text and go through the parsing
                    // overload; a null gust unit lets it choose one from the account settings.
                    FillWeatherData(ViewModelBag.CurrentProductApp.Temp, ViewModelBag.CurrentProductApp.TempUnits, ViewModelBag.CurrentProductApp.Weather, ViewModelBag.CurrentProductApp.WindSpeed
                        , ViewModelBag.CurrentProductApp.WindSpeedUnits, ViewModelBag.CurrentProductApp.WindDirection, null);
                    // Humidity is set after filling because the parsing overload does not handle
                    // it.
                    weatherData.AvgHumidity = ViewModelBag.CurrentProductApp.Humid;
                }
                else if (ViewModelBag.CurrentSessionTask.Condition.Temperature != null) // Something exiss, get from db
                {
                    // A stored temperature is what marks the task as having saved weather, which
                    // is then shown and checked for alerts without calling the server.
                    GetSessionWeatherData();
                    SetWeatherAlert();
                }
                else
                {
                    // No stored weather, so the weather is fetched for the task's end time instead
                    // of now; the fetch handler saves it and checks alerts.
                    GetWeatherData(ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                }
            }
        }

        /// <summary>
        /// Shows or hides the work order weather alert; it runs only on a FieldTaskActivity whose
        /// work order condition check passes.
        /// </summary>
        public void SetWeatherAlert(bool fromServer = false)
        {
            // When the condition check fails, the alert views are left as they are.
            if (this.activity is FieldTaskActivity && ((FieldTaskActivity)this.activity).CheckForWorkOrderCondition())
            {
                // fromServer is passed to the task's restriction check, which sets whether the
                // alert shows; the header icon is updated only when the work order fragment
                // exists.
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.CheckForWeatherRestrictionAlert(fromServer))
                {
                    //Weather alert inside the WO multitap icon
                    ((FieldTaskActivity) this.activity).llWeatherAlert.Visibility = ViewStates.Visible;

                    //Weather alert on top of the weather hideaway
                    if (((FieldTaskActivity)this.activity).workOrderCreateFragment != null)
                    {
                        ((FieldTaskActivity) this.activity).workOrderCreateFragment.ivWeatherAlert.Visibility = ViewStates.Visible;
                        ((FieldTaskActivity)this.activity).workOrderCreateFragment.ivWeatherAlert.SetImageDrawable(BitmapUtils.GetActionBarImage(this.activity, '\uE9fd'.ToString(), Resource.Color.mitevexPesticideCropView, null, new Color(ContextCompat.GetColor(this.activity, Resource.Color.mitevexPesticideCropView))));
                    }
                }
                else
                {
                    ((FieldTaskActivity) this.activity).llWeatherAlert.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Writes the displayed weather into the task's Condition in canonical units: degrees for
        /// direction, km/h for speeds and Celsius for temperature.
        /// </summary>
        public void SaveWeatherDataInSession()
        {
            // Without a session task nothing is saved.
            if (ViewModelBag.CurrentSessionTask != null)
            {
                // An empty direction leaves the stored direction unchanged.
                if (!string.IsNullOrEmpty(weatherData.WindDirection16Pt))
                {
                    ViewModelBag.CurrentSessionTask.Condition.WindDirection = Constants.GetWindDirectionDegree(weatherData.WindDirection16Pt);
                }
                // A unit other than the km/h string is treated as mph and converted with ToKmph
                // before storing.
                if (weatherData.WindSpeed != null)
                {
                    if (windUnit == activity.GetString(Resource.String.SM_PU_Speed_Kmph))
                        ViewModelBag.CurrentSessionTask.Condition.WindSpeed = MitevexConvert.ToDouble(weatherData.WindSpeed.Value.ToString());
                    else
                        ViewModelBag.CurrentSessionTask.Condition.WindSpeed = MitevexConvert.ToDouble(MitevexConvert.ToKmph(weatherData.WindSpeed.Value).ToString());
                }
                // The sky condition is always overwritten, null included.
                ViewModelBag.CurrentSessionTask.Condition.SkyConditions = weatherData.Condition;

                // "C", "&#176;C" and "°C" count as Celsius; any other unit is converted with
                // ToCelcius and rounded to two decimals, so 20.5555 is stored as 20.56.
                if (weatherData.AvgTemp != null)
                    if (tempUnit == "C" || tempUnit == "&#176;C" || tempUnit == "°C")
                        ViewModelBag.CurrentSessionTask.Condition.Temperature = MitevexConvert.ToDouble(weatherData.AvgTemp.Value.ToString());
                    else
                        ViewModelBag.CurrentSessionTask.Condition.Temperature = MitevexConvert.ToDouble(System.Math.Round(MitevexConvert.ToCelcius(weatherData.AvgTemp.Value), 2).ToString());

                // Gusts follow the same km/h rule as wind speed, based on windGustUnit.
                if (weatherData.WindGustSpeed != null)
                    if (windGustUnit == activity.GetString(Resource.String.SM_PU_Speed_Kmph))
                        ViewModelBag.CurrentSessionTask.Condition.WindGustSpeed = MitevexConvert.ToDouble(weatherData.WindGustSpeed.Value.ToString());
                    else
                        ViewModelBag.CurrentSessionTask.Condition.WindGustSpeed = MitevexConvert.ToDouble(MitevexConvert.ToKmph(weatherData.WindGustSpeed.Value).ToString());

                // Humidity is stored unchanged.
                if (weatherData.AvgHumidity != null)
                    ViewModelBag.CurrentSessionTask.Condition.Humidity = MitevexConvert.ToDouble(weatherData.AvgHumidity.Value.ToString());
                // Recorded time and soil values are written only when present, so blanks never
                // erase stored values.
                if (weatherData.RecordedUTC != null)
                {
                    ViewModelBag.CurrentSessionTask.Condition.RecordedUTC = weatherData.RecordedUTC;
                }
                if (!string.IsNullOrEmpty(weatherData.SoilType))
                {
                    ViewModelBag.CurrentSessionTask.Condition.SoilType = weatherData.SoilType;
                }
                if (!string.IsNullOrEmpty(weatherData.SoilCondition))
                {
                    ViewModelBag.CurrentSessionTask.Condition.SoilConditions = weatherData.SoilCondition;
                }
            }
        }
        #endregion


        /// <summary>
        /// Lets the user pick the crop stage from the activity's growth stage list, or type it when
        /// that list is empty; both need Edit access and a FieldTaskActivity host.
        /// </summary>
        private void OpenCropStorage()
        {
            if (accessType == AccessType.Edit)
            {
                // Always read again from the activity so the list matches the one the selection
                // handler indexes.
                growthStages = ((FieldTaskActivity)this.activity).growthStages;
                // The list dialog's pre-selection is the restriction growth stage, while the
                // free-text entry starts from the condition's growth stage.
                if (growthStages != null && growthStages.Count > 0)
                {
                    var dialog = new DialogFragmentGenericList(accessType)
                    {
                        Title = activity.GetString(Resource.String.crop_stage),

                        Items = growthStages.Select(x => x.EventDescription).ToArray(),
                        ItemSelected = spCropStage_ItemSelected,
                        SelectedItem = ViewModelBag.CurrentSessionTask.ConditionRestriction.GrowthStage
                    };
                    // Repeats the Edit check made above before showing the dialog.
                    if (accessType == AccessType.Edit)
                        dialog.Show(activity.FragmentManager, "dialog");
                }
                else
                    ActivityHelper.SpawnTextEntryModalWithCharactersEntered(activity, CropStageFilled, activity.GetString(Resource.String.crop_stage), ViewModelBag.CurrentSessionTask.Condition.GrowthStage, accessType);
            }
        }

        /// <summary>
        /// Shared callback for both text entries: stores the typed crop stage on the task and shows
        /// it unchanged.
        /// </summary>
        private void CropStageFilled(string value)
        {
            ViewModelBag.CurrentSessionTask.Condition.GrowthStage = value;
            txtSummaryCropStage.Text = value;
        }

        /// <summary>
        /// Ignores clicks whose row has no standard text view; otherwise the position indexes
        /// growthStages directly, because the dialog items were built from that list in the same
        /// order.
        /// </summary>
        private void spCropStage_ItemSelected(object sender, ItemClickEventArgs e)
        {
            if (e.View != null && e.View.FindViewById<TextView>(Android.Resource.Id.Text1) != null)
            {
                var cropStage = growthStages[e.Position];
                ViewModelBag.CurrentSessionTask.Condition.GrowthStage = cropStage.EventDescription;
                txtSummaryCropStage.Text = ViewModelBag.CurrentSessionTask.Condition.GrowthStage;
            }
        }

        /// <summary>
        /// Stores comments on the task's Notes and shows them as entered.
        /// </summary>
        private void TextEntered(string text)
        {
            ViewModelBag.CurrentSessionTask.Notes = text;
            txtSummaryComments.Text = text;
        }

        /// <summary>
        /// Shows the date and the hours worked; an in-progress task is measured up to now.
        /// </summary>
        public void DisplayDateAndDuration(DateTime startDate, DateTime endDate)
        {
            var maxDateTime = ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Date;
            // When the task's end date equals the date of DateTime.MaxValue, today's date is shown
            // instead of endDate.
            if (maxDateTime.Equals(DateTime.MaxValue.Date))
            {
                txtTaskDate.Text = DateTime.Now.ToString("ddd, MMM. dd");
            }
            else
            {
                txtTaskDate.Text = endDate.ToString("ddd, MMM. dd");
            }

            // When the status id is 2, hours are counted from the start to now; otherwise from
            // start to end, so 08:00 to 10:30 shows "2.50" with the hours label.
            if (ViewModelBag.CurrentSessionTask.StsId != null && ViewModelBag.CurrentSessionTask.StsId == 2)
                txtTaskHours.Text = (DateTime.Now - startDate).TotalHours.ToString("#0.00") + " " + activity.GetString(Resource.String.hrs);
            else
                txtTaskHours.Text = (endDate - startDate).TotalHours.ToString("#0.00") + " " + activity.GetString(Resource.String.hrs);
        }

        #region photos

        /// <summary>
        /// Starts adding a photo from the camera or the gallery; the host activity does the actual
        /// permission checks and picking.
        /// </summary>
        public void StartAddPhoto(AddPhotoType which)
        {
            // Without edit rights the request is ignored.
            if (CanEditPhotos == false)
                return;
            // Makes sure the farm file folder exists before any photo is captured or picked.
            MobileFileManager.CreateFarmFileFolder();

            switch (which)
            {
                case AddPhotoType.FromCamera:
                    // With no camera app installed, only a toast is shown; otherwise the activity
                    // checks the camera permission and continues from there.
                    if (AndroidUtility.IsThereAnAppToTakePictures(activity.PackageManager))
                    {
                        var activity = (FieldTaskActivity)this.activity;
                        activity.CheckCameraPermission();
                    }
                    else
                        Toast.MakeText(this.activity, this.activity.GetString(Resource.String.err_no_camera), ToastLength.Short).Show();
                    break;
                case AddPhotoType.FromGallery:
                    // From API level 33 (Tiramisu) the gallery is reached through the media
                    // permission check; older versions open the picker directly.
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
                    {
                        FieldTaskActivity activity = (FieldTaskActivity)this.activity;
                        activity.CheckStorageMediaPermission();
                    }
                    else
                    {
                        FieldTaskActivity activity = (FieldTaskActivity)this.activity;
                        activity.SelectPhoto();
                    }

                    break;
            }
        }

        /// <summary>
        /// Loads the task's farm files into the given container on the UI thread; tapping opens the
        /// photo screen when editing is allowed.
        /// </summary>
        public void DisplayImages(View photoContainer)
        {
            try
            {
                // Marshalled to the UI thread so callers off that thread, such as weather or async
                // code, can refresh photos.
                activity.RunOnUiThread(() =>
                {
                    // Without a session task, no images are loaded.
                    if (ViewModelBag.CurrentSessionTask != null)
                        PhotoProcessUtil.LoadImages(
                            activity, 
                            photoContainer, 
                            ViewModelBag.CurrentSessionTask.GetFarmFiles(),
                            () =>
                                {
                                    // Checked at tap time, so a later access change takes effect
                                    // without reloading.
                                    if (CanEditPhotos == false)
                                        return;
                                    var intent = new Intent(activity, typeof(StorageEvaluationPhotosActivity));
                                    // The photo screen receives the task id as Reference_Id with
                                    // PhotoType 0, and its result returns to the activity under
                                    // request code 2002.
                                    intent.PutExtra("Reference_Id", (int)ViewModelBag.CurrentSessionTask.ID);
                                    intent.PutExtra("PhotoType", 0);
                                    activity.StartActivityForResult(intent, 2002);

                                });
                });

            }
            catch (System.Exception e)
            {
                // Logged only; the photo area keeps what it showed before.
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        #endregion
    }
}
