/*
 * Shows the filter categories for the screen named in the "FilterScreen" intent extra and sends
 * each tap either to a detail screen or to an in-place choice of date range. GetData reads
 * parallel lists of tags and types from the intent and turns each tag into a display label. Bind
 * gives those labels to a FilterAdapter whose tap callback is OnItemTapped. Bin and contract
 * detail screens keep their range and save flag in ViewModelBag filter objects, filled from preset
 * ranges or by OnDateTimeSet. The clear row wipes the current screen's stored settings and closes
 * the activity.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Mitevex.Core;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.CRMNotes;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.WorkOrder
{
    [Activity(Label = "@string/filterWorkOrders", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FilterActivity : MitevexActivity, DialogFragmentDatePicker.OnDateTimeSetListener
    {
        private ListView lvFilters;
        private RelativeLayout rlClearFilters;
        /// <summary>
        /// Display labels, in the same order as filterTagList, so a tapped position maps back to
        /// its tag.
        /// </summary>
        List<string> filters;
        /// <summary>
        /// String resource names from the "FilterItemList" extra; each one is turned into a label
        /// and later forwarded as "filterTag".
        /// </summary>
        List<string> filterTagList;
        /// <summary>
        /// Filter type for each row, parallel to filterTagList; it is forwarded as "FilterType"
        /// when the tapped index is within range.
        /// </summary>
        private List<string> filterTypeList = new List<string>();
        /// <summary>
        /// Set from the "FilterScreen" extra in GetData; nearly every branch in this class switches
        /// on it.
        /// </summary>
        ActivityHelper.FilterScreen filterScreenType;
        /// <summary>
        /// Maps each preset time label from Constants.GetTimeFilterValue to its start and end; it
        /// is rebuilt on each tap so it follows the current crop year.
        /// </summary>
        private Dictionary<string, Tuple<DateTime, DateTime>> BinFilterTimeFilters = new Dictionary<string, Tuple<DateTime, DateTime>>();
        private Dictionary<string, Tuple<DateTime, DateTime>> ContractFilterTimeFilters = new Dictionary<string, Tuple<DateTime, DateTime>>();
        /// <summary>
        /// Null means no bin filter type; GetData turns a zero extra into null.
        /// </summary>
        private int? BinFilterTypeId;
        public CheckBox cbSaveFilter;
        private RelativeLayout rlSaveFilter;


        #region Constructors

        public FilterActivity()
        {
            Threadit = true;
        }

        /// <summary>
        /// Used by the Xamarin runtime when it wraps an existing Java-side instance.
        /// </summary>
        public FilterActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion Constructors

        #region MitevexActivitiy Overrides

        /// <summary>
        /// Wires the clear and save-filter controls; their handlers run later against the
        /// filterScreenType that GetData sets.
        /// </summary>
        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.generic_filter_list_layout);
            lvFilters = ActivityHelper.HookUpListView(view, null, null, Resource.Id.lv_filter);

            rlClearFilters = view.FindViewById<RelativeLayout>(Resource.Id.RL_clear_filter);
            rlClearFilters.Click += (s, e) =>
            {
                // An empty name means no preference file is cleared; screens not listed below,
                // such as FarmFile or StorageInventory, only get the session reset.
                var sharedPrefFilterName = "";

                if (filterScreenType == ActivityHelper.FilterScreen.WorkOrder)
                {
                    sharedPrefFilterName = "WorkOrderFilters";
                }
                else if (filterScreenType == ActivityHelper.FilterScreen.FieldList)
                {
                    sharedPrefFilterName = "FieldListFilterSetting";
                }
                else if (filterScreenType == ActivityHelper.FilterScreen.FarmMap ||
                         filterScreenType == ActivityHelper.FilterScreen.CRMMap)
                {
                    sharedPrefFilterName = "FilterScreen";

                    // Analytics are sent only for the two map screens; CfOrgId falls back to 0
                    // when it has no value.
                    var screenAnalytics = filterScreenType == ActivityHelper.FilterScreen.FarmMap
                        ? AnalyticsManager.FarmMapScreen.FarmMap : AnalyticsManager.FarmMapScreen.CrmMap;

                    ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(
                        AnalyticsManager.FarmMapClearFilter(ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                            screenAnalytics));
                }
                else if (filterScreenType == ActivityHelper.FilterScreen.BinDetailFilter)
                {
                    sharedPrefFilterName = "BinDetailsFilter";
                }
                else if (filterScreenType == ActivityHelper.FilterScreen.ContractDetailFilter)
                {
                    sharedPrefFilterName = "ContractDetailsFilter";
                }
                else if (filterScreenType == ActivityHelper.FilterScreen.CFFList)
                {
                    sharedPrefFilterName = "CFFFilterSetting";
                }

                // There are three outcomes: MaterialList resets only the retired flag,
                // EquipmentActivity clears its selections and returns Ok, and every other screen
                // clears its named preference file and the work-order session.
                if (filterScreenType != ActivityHelper.FilterScreen.EquipmentActivity)
                {
                    if (filterScreenType == ActivityHelper.FilterScreen.MaterialList)
                    {
                        ViewModelBag.IsShowRetiredSelected = false;
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(sharedPrefFilterName))
                        {
                            // Clear removes every key in that preference file and Commit writes it
                            // synchronously, so the settings are already empty when this activity
                            // finishes.
                            Android.App.Application.Context.GetSharedPreferences(sharedPrefFilterName, FileCreationMode.Private)
                               .Edit().Clear().Commit();
                        }

                        ViewModelBag.ResetWorkOrderSessionData();
                    }

                }
                else
                {
                    ViewModelBag.ResetWorkOrderSessionData();
                    ViewModelBag.selectedEquipmentActivityVerification?.Clear();
                    ViewModelBag.selectedEquipmentActivityFilters.Clear();
                    ViewModelBag.selectedEquipmentActivityFieldName = null;

                    // The result intent carries no extras; the cleared equipment selections live
                    // only in ViewModelBag.
                    var intent = new Intent(this, typeof(EquipmentSummaryListActivity));
                    this.SetResult(Result.Ok, intent);
                }

                // Finish runs for every screen type, so clearing always closes the filter screen.
                Finish();
            };

            rlSaveFilter = view.FindViewById<RelativeLayout>(Resource.Id.RL_save_filter);
            cbSaveFilter = view.FindViewById<CheckBox>(Resource.Id.cb_save_filter);
            // Subscribed once here; when Bind later assigns Checked, this event fires whenever the
            // value actually changes.
            cbSaveFilter.CheckedChange += CbSaveFilter_CheckedChange;
        }

        public override void GetData()
        {
            filters = new List<string>();
            // The FilterItemList extra is required because ToList is called on it directly, and
            // its order fixes the row order.
            filterTagList = Intent.GetStringArrayListExtra("FilterItemList").ToList();
            var filterTypeListArr = Intent.GetStringArrayListExtra("FilterTypeItemList");
            var screenType = Intent.GetStringExtra("FilterScreen");
            if (!string.IsNullOrEmpty(screenType))
            {
                // The parse ignores case; without the extra, filterScreenType keeps its default
                // enum value.
                filterScreenType = (ActivityHelper.FilterScreen)Enum.Parse(typeof(ActivityHelper.FilterScreen), screenType, true);
            }
            // Screen types with no case here keep the title from the Activity attribute's label.
            switch (filterScreenType)
            {
                case ActivityHelper.FilterScreen.FarmMap:
                case ActivityHelper.FilterScreen.CRMMap:
                case ActivityHelper.FilterScreen.FieldList:
                case ActivityHelper.FilterScreen.FarmFile:
                case ActivityHelper.FilterScreen.EquipmentActivity:
                case ActivityHelper.FilterScreen.MaterialList:
                case ActivityHelper.FilterScreen.CFFList:
                    Title = GetString(Resource.String.filters);
                    break;
                case ActivityHelper.FilterScreen.StorageInventory:
                    Title = GetString(Resource.String.filter_drying_floor_bins);
                    break;
                case ActivityHelper.FilterScreen.SingleVineTaskList:
                    Title = GetString(Resource.String.filterSvMHeader);
                    break;
                case ActivityHelper.FilterScreen.BinDetailFilter:
                case ActivityHelper.FilterScreen.ContractDetailFilter:
                    Title = GetString(Resource.String.filter_drying_floor_bins);
                    break;
            }
            foreach (var item in filterTagList)
            {
                // Looks the tag up as a string resource name in this package; for example, a tag
                // "abc" yields the text of the string resource named abc.
                filters.Add(Resources.GetString(Resources.GetIdentifier(item, "string", PackageName)));
            }
            foreach (var item in filterTypeListArr)
            {
                filterTypeList.Add(item);
            }
            BinFilterTypeId = Intent.GetIntExtra("BinFilterTypeId", 0);
            // GetIntExtra returns 0 when the extra is missing, so both 0 and absent become null,
            // and OnItemTapped then leaves BinFilterTypeId out.
            BinFilterTypeId = BinFilterTypeId == 0 ? null : BinFilterTypeId;
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // A new adapter with the current labels is built on every call; ReBind, OnDateTimeSet
            // and the preset-range callbacks rely on this to redraw the list.
            lvFilters.Adapter = new FilterAdapter(this, filters.ToArray(), AccessType.None, filterTypeList, filterScreenType, result =>
            {
                OnItemTapped(result);
            });

            if (filterScreenType == ActivityHelper.FilterScreen.BinDetailFilter)
            {
                rlSaveFilter.Visibility = ViewStates.Visible;
                // With no stored filter the box shows unchecked; otherwise it mirrors the saved
                // IsTruOrFalse flag.
                cbSaveFilter.Checked = ViewModelBag.selectedBinDetailsFilter != null ? ViewModelBag.selectedBinDetailsFilter.IsTruOrFalse : false;
            }
            else if (filterScreenType == ActivityHelper.FilterScreen.ContractDetailFilter)
            {
                rlSaveFilter.Visibility = ViewStates.Visible;
                cbSaveFilter.Checked = ViewModelBag.selectedContractDetailsFilter != null ? ViewModelBag.selectedContractDetailsFilter.IsTruOrFalse : false;
            }
            else
            {
                // The save-filter row applies only to the bin and contract detail screens.
                rlSaveFilter.Visibility = ViewStates.Gone;
            }
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        #endregion MitevexActivitiy Overrides



        #region Lifecycle

        protected override void OnPause()
        {
            base.OnPause();

            // Runs on every pause, including when FilterDetailActivity starts on top, so
            // selections made here are kept in ViewModelBag's saved state.
            ViewModelBag.SaveState();
        }

        #endregion Lifecycle

        #region Toolbar

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The toolbar up button goes through OnBackPressed, so the same result and cleanup
                // logic applies.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                default:
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        #endregion Toolbar

        #region Navigation

        public override void OnBackPressed()
        {
            // Equipment returns Ok. For bin and contract screens, a filter with neither a start
            // nor an end date is discarded; this includes one created only by ticking the save
            // box, which loses that flag as well.
            if (filterScreenType == ActivityHelper.FilterScreen.EquipmentActivity)
            {
                var intent = new Intent(this, typeof(EquipmentSummaryListActivity));
                SetResult(Result.Ok, intent);
            }
            else if (filterScreenType == ActivityHelper.FilterScreen.BinDetailFilter)
            {
                if (ViewModelBag.selectedBinDetailsFilter != null)
                {
                    if (!ViewModelBag.selectedBinDetailsFilter.StartDateTime.HasValue)
                    {
                        if (!ViewModelBag.selectedBinDetailsFilter.EndDateTime.HasValue)
                        {
                            ViewModelBag.selectedBinDetailsFilter = null;
                        }
                    }
                }
            }
            else if (filterScreenType == ActivityHelper.FilterScreen.ContractDetailFilter)
            {
                if (ViewModelBag.selectedContractDetailsFilter != null)
                {
                    if (!ViewModelBag.selectedContractDetailsFilter.StartDateTime.HasValue)
                    {
                        if (!ViewModelBag.selectedContractDetailsFilter.EndDateTime.HasValue)
                        {
                            ViewModelBag.selectedContractDetailsFilter = null;
                        }
                    }
                }
            }
            // The base call closes the activity after the cleanup above.
            base.OnBackPressed();
        }

        #endregion Navigation

        /// <summary>
        /// DialogFragmentDatePicker calls this after a custom range is picked. The selected filter
        /// is not null here, because the list callback creates it before it opens the picker.
        /// </summary>
        public void OnDateTimeSet(DateTime startDate, DateTime endDate)
        {
            if (filterScreenType == ActivityHelper.FilterScreen.BinDetailFilter)
            {
                // The two dates are joined with " - ", and OnItemTapped checks for that with
                // Contains("-") to preselect the custom range entry on the next tap.
                ViewModelBag.selectedBinDetailsFilter.DisplayValue = startDate.ToString("ddd, MMM. dd, yyyy") + " - " + endDate.ToString("ddd, MMM. dd, yyyy");
                ViewModelBag.selectedBinDetailsFilter.StartDateTime = startDate;
                ViewModelBag.selectedBinDetailsFilter.EndDateTime = endDate;
            }
            else if (filterScreenType == ActivityHelper.FilterScreen.ContractDetailFilter)
            {
                ViewModelBag.selectedContractDetailsFilter.DisplayValue = startDate.ToString("ddd, MMM. dd, yyyy") + " - " + endDate.ToString("ddd, MMM. dd, yyyy");
                ViewModelBag.selectedContractDetailsFilter.StartDateTime = startDate;
                ViewModelBag.selectedContractDetailsFilter.EndDateTime = endDate;
            }
            // Redraws the list and syncs the save checkbox with the updated filter.
            Bind();
        }

        /// <summary>
        /// Creates a FilterInfo on demand so the save flag can be recorded before any range exists;
        /// OnBackPressed drops it again if no date is ever set.
        /// </summary>
        private void CbSaveFilter_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (filterScreenType == ActivityHelper.FilterScreen.BinDetailFilter)
            {
                if (ViewModelBag.selectedBinDetailsFilter == null)
                {
                    ViewModelBag.selectedBinDetailsFilter = new FilterInfo();
                }
                ViewModelBag.selectedBinDetailsFilter.IsTruOrFalse = cbSaveFilter.Checked;
            }
            else if (filterScreenType == ActivityHelper.FilterScreen.ContractDetailFilter)
            {
                if (ViewModelBag.selectedContractDetailsFilter == null)
                {
                    ViewModelBag.selectedContractDetailsFilter = new FilterInfo();
                }
                ViewModelBag.selectedContractDetailsFilter.IsTruOrFalse = cbSaveFilter.Checked;
            }
        }

        /// <summary>
        /// Bin and contract screens pick a time range from a popup list without leaving this
        /// activity; all other screens open FilterDetailActivity for the tapped row.
        /// </summary>
        public void OnItemTapped(int index)
        {
            if (filterScreenType == ActivityHelper.FilterScreen.BinDetailFilter)
            {
                // Rebuilt from the current crop year on each tap; its keys, in enumeration order,
                // become the popup rows.
                BinFilterTimeFilters = Constants.GetTimeFilterValue(ViewModelBag.CropYear);
                string[] BinFilterlistArray = BinFilterTimeFilters.Keys.ToArray();
                string currentFilterSelection = ViewModelBag.selectedBinDetailsFilter != null ? ViewModelBag.selectedBinDetailsFilter.DisplayValue : null;
                // A custom range's display text holds " - " between two dates, so it is mapped to
                // the custom range label and the popup preselects that row instead of a preset.
                if (currentFilterSelection != null && currentFilterSelection.Contains("-"))
                {
                    currentFilterSelection = GetString(Resource.String.custom_range);
                }
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.spr_select_filter_severity),
                    BinFilterlistArray, (sender, e) =>
                    {
                        // The keys are read again from the same field, so e.Position indexes the
                        // same order that the popup showed.
                        string[] BinFilterlistArray = BinFilterTimeFilters.Keys.ToArray();
                        var selectedBinfilter = BinFilterTimeFilters[BinFilterlistArray[e.Position]];
                        if (ViewModelBag.selectedBinDetailsFilter == null) { ViewModelBag.selectedBinDetailsFilter = new FilterInfo(); }
                        // A preset copies its tuple's start and end and rebinds; the custom range
                        // entry opens the date picker instead.
                        if (!GetString(Resource.String.custom_range).Equals(BinFilterlistArray[e.Position]))
                        {
                            ViewModelBag.selectedBinDetailsFilter.DisplayValue = BinFilterlistArray[e.Position];
                            ViewModelBag.selectedBinDetailsFilter.StartDateTime = selectedBinfilter.Item1;
                            ViewModelBag.selectedBinDetailsFilter.EndDateTime = selectedBinfilter.Item2;
                            Bind();
                        }
                        else
                        {
                            // Earlier dates seed the picker. MinValue, MaxValue or null fall back
                            // to now, through this check and the ?? below, so a new filter opens
                            // on the current date.
                            var startDate = ViewModelBag.selectedBinDetailsFilter.StartDateTime.Equals(DateTime.MinValue) ? DateTime.Now : ViewModelBag.selectedBinDetailsFilter.StartDateTime;
                            var endDate = ViewModelBag.selectedBinDetailsFilter.EndDateTime.Equals(DateTime.MaxValue) ? DateTime.Now : ViewModelBag.selectedBinDetailsFilter.EndDateTime;
                            var datePicker =
                                    DialogFragmentDatePicker.NewInstance(GetString(Resource.String.select_the_date), startDate ?? DateTime.Now, endDate ?? DateTime.Now);
                            // Setting the listener to this routes the picked range into
                            // OnDateTimeSet.
                            datePicker.mOnDateTimeSetListener = this;
                            datePicker.Show(FragmentManager, "dialog");
                        }
                    }, currentFilterSelection);
            }
            else if (filterScreenType == ActivityHelper.FilterScreen.ContractDetailFilter)
            {
                // Works like the bin branch, with its own dictionary and
                // selectedContractDetailsFilter.
                ContractFilterTimeFilters = Constants.GetTimeFilterValue(ViewModelBag.CropYear);
                string[] ContractFilterlistArray = ContractFilterTimeFilters.Keys.ToArray();
                string currentFilterSelection = ViewModelBag.selectedContractDetailsFilter != null ? ViewModelBag.selectedContractDetailsFilter.DisplayValue : null;
                if (currentFilterSelection != null && currentFilterSelection.Contains("-"))
                {
                    currentFilterSelection = GetString(Resource.String.custom_range);
                }
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.spr_select_filter_severity),
                    ContractFilterlistArray, (sender, e) =>
                    {
                        string[] ContractFilterlistArray = ContractFilterTimeFilters.Keys.ToArray();
                        var selectedContractfilter = ContractFilterTimeFilters[ContractFilterlistArray[e.Position]];
                        if (ViewModelBag.selectedContractDetailsFilter == null) { ViewModelBag.selectedContractDetailsFilter = new FilterInfo(); }
                        if (!GetString(Resource.String.custom_range).Equals(ContractFilterlistArray[e.Position]))
                        {
                            ViewModelBag.selectedContractDetailsFilter.DisplayValue = ContractFilterlistArray[e.Position];
                            ViewModelBag.selectedContractDetailsFilter.StartDateTime = selectedContractfilter.Item1;
                            ViewModelBag.selectedContractDetailsFilter.EndDateTime = selectedContractfilter.Item2;
                            Bind();
                        }
                        else
                        {
                            var startDate = ViewModelBag.selectedContractDetailsFilter.StartDateTime.Equals(DateTime.MinValue) ? DateTime.Now : ViewModelBag.selectedContractDetailsFilter.StartDateTime;
                            var endDate = ViewModelBag.selectedContractDetailsFilter.EndDateTime.Equals(DateTime.MaxValue) ? DateTime.Now : ViewModelBag.selectedContractDetailsFilter.EndDateTime;
                            var datePicker =
                                    DialogFragmentDatePicker.NewInstance(GetString(Resource.String.select_the_date), startDate ?? DateTime.Now, endDate ?? DateTime.Now);
                            datePicker.mOnDateTimeSetListener = this;
                            datePicker.Show(FragmentManager, "dialog");
                        }
                    }, currentFilterSelection);
            }
            else
            {
                var intent = new Intent(this, typeof(FilterDetailActivity));
                intent.PutExtra("Position", index);
                // If the tag or type list is shorter than the index, that extra is left out
                // instead of throwing.
                if (filterTagList.Count > index)
                {
                    intent.PutExtra("filterTag", filterTagList[index]);
                }
                if (filterTypeList.Count > index)
                {
                    intent.PutExtra("FilterType", filterTypeList[index].ToString());
                }
                // FilterScreen is forwarded only for EquipmentActivity, MaterialList and CFFList;
                // other screens send no screen type.
                if (this.filterScreenType == ActivityHelper.FilterScreen.EquipmentActivity)
                {
                    intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.EquipmentActivity.ToString());
                }
                // Only a non-zero id is sent, because GetData turned a zero into null.
                if (BinFilterTypeId != null)
                {
                    intent.PutExtra("BinFilterTypeId", BinFilterTypeId.Value);
                }
                if (this.filterScreenType == ActivityHelper.FilterScreen.MaterialList)
                {
                    intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.MaterialList.ToString());
                }
                if (this.filterScreenType == ActivityHelper.FilterScreen.CFFList)
                {
                    intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.CFFList.ToString());
                }

                // This activity stays on the back stack, so returning from the detail screen lands
                // here again.
                this.StartActivity(intent);
            }
        }
    }
}
