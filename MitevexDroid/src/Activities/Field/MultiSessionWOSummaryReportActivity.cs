/*
 * Shows a cost and time summary across a set of work-order sessions. The session ids arrive as a
 * JSON list in the launching intent, together with the total hours. FindViews reads those extras
 * and wires up two expandable lists. GetData builds the section dictionary and the material lists
 * and computes the overall cost. Bind hands that data to the two adaptors and fills the time and
 * cost labels, so it relies on GetData having left every list non-null. The options menu can email
 * the distinct work orders behind the sessions, or open the custom application map for the same
 * session ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using static Mitevex.Core.ViewModel.SummaryViewModel;
using SummarySection = Mitevex.Core.Constants.SummarySection;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/workOrder", ParentActivity = typeof(MultiSessionWOSummaryActivity), ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize))]
    public class MultiSessionWOSummaryReportActivity : MitevexActivity, ExpandableListView.IOnGroupClickListener
    {
        TextView txtTaskTimeValue, txtTaskCostValue;
        ExpandableListView lvWONonMaterials;
        MultiSessionWOReportAdaptor lvWONonMaterialAdaptor;
        ExpandableListView lvWOMaterials;
        MSWOReportMaterialAdaptor lvWOMaterialAdaptor;
        /// <summary>
        /// Material lists come from the helper in GetData and may be null until GetData replaces
        /// them with empty lists after the cost total is taken.
        /// </summary>
        List<MaterialDetails> seedsList;
        List<MaterialDetails> chemicalList;
        List<MaterialDetails> soilPlacementsList;
        List<MaterialDetails> waterList;
        /// <summary>
        /// Keyed by section. Field holds one entry carrying the overall cost, and Other holds the
        /// water total followed by an empty entry.
        /// </summary>
        Dictionary<SummarySection, List<MultiSessionSummaryDetailViewModel>> ReportSummary;
        /// <summary>
        /// Replaced in FindViews by the ids from the intent. The same ids feed every helper query,
        /// the email and the custom application screen.
        /// </summary>
        List<long> sessionIds = new List<long>();
        double TotalTime;

        public MultiSessionWOSummaryReportActivity() {
            Threadit = false; //not running in a thread. use 'false'
        }

        public MultiSessionWOSummaryReportActivity(
            IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            view = this.PerformDefaultActivityFunctions(Resource.Layout.WorkOrderDetailsActivity);
            // The extras are read here, so the other methods can use sessionIds and TotalTime. A
            // missing hours extra gives 0.
            sessionIds = JsonConvert.DeserializeObject<List<long>>(Intent.GetStringExtra("ListItem"));
            TotalTime = Intent.GetDoubleExtra("TotalHours", 0.0);

            txtTaskTimeValue = FindViewById<TextView>(Resource.Id.txtTaskTime);
            txtTaskCostValue = FindViewById<TextView>(Resource.Id.txtTaskCost);

            // Both lists are hooked up here but get their adaptors only in Bind.
            lvWONonMaterials = ActivityHelper.HookUpExpandableListView(view, null, null, Resource.Id.lvWONonMaterials);
            this.SetExpandableGroupIndicator(lvWONonMaterials, Resource.Mipmap.SummaryExpandIndicator);
            lvWOMaterials = ActivityHelper.HookUpExpandableListView(view, null, null, Resource.Id.lvWOMaterials);
            this.SetExpandableGroupIndicator(lvWOMaterials, Resource.Mipmap.SummaryExpandIndicator);
            WorkOrderAnalytics.OpenMultiSessionSummaryDetail(sessionIds, ViewModelBag.CurrentSessionTask);
        }

        public override void GetData()
        {
            FieldDetailViewModel fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            FieldHeaderControl fieldHeader = new FieldHeaderControl(FindViewById(Resource.Id.headerLayout), fieldDetails, false, this);

            ReportSummary = new Dictionary<SummarySection, List<MultiSessionSummaryDetailViewModel>>
            {
                { SummarySection.Farm, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Field, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Operators, Core.Util.MultiSessionWOHelper.GetOperatorsSummary(sessionIds) },
                { SummarySection.Assets, Core.Util.MultiSessionWOHelper.GetAssetsSummary(sessionIds) },
                { SummarySection.Implements, Core.Util.MultiSessionWOHelper.GetImplementsSummary(sessionIds) },
                { SummarySection.Other, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Seeds, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.Chemicals, new List<MultiSessionSummaryDetailViewModel>() },
                { SummarySection.SoilPlacements, new List<MultiSessionSummaryDetailViewModel>() }
            };
            decimal TotalWater;
            Core.Util.MultiSessionWOHelper.GetMaterialsSummary(sessionIds, out seedsList, out soilPlacementsList, out chemicalList, out waterList, out TotalWater);

            // Operator, asset and implement lists keep a grand total at index 0.
            // GetTotalCostByNonMaterialSection skips it, so it is not counted twice.
            decimal TotalNonMaterialCost = this.GetTotalCostByNonMaterialSection(ReportSummary[SummarySection.Operators]);
            TotalNonMaterialCost += this.GetTotalCostByNonMaterialSection(ReportSummary[SummarySection.Assets]);
            TotalNonMaterialCost += this.GetTotalCostByNonMaterialSection(ReportSummary[SummarySection.Implements]);

            // GetData replaces null material lists only after this call, so a null list counts as 0
            // here.
            TotalNonMaterialCost += this.GetMaterialTotalCost();
            

            // The adaptor for materials receives this section, with the water cost as the first
            // entry and a blank second entry.
            ReportSummary[SummarySection.Other].Add(new MultiSessionSummaryDetailViewModel {
                TotalCost = TotalWater
            });
            ReportSummary[SummarySection.Other].Add(new MultiSessionSummaryDetailViewModel());

            // Bind reads the label cost from the first Field entry. Since this is the only entry
            // added, it is the sum of non-material and material costs.
            ReportSummary[SummarySection.Field].Add(new MultiSessionSummaryDetailViewModel {
                TotalCost = TotalNonMaterialCost
            });

            if (seedsList == null)
            {
                seedsList = new List<MaterialDetails>();
            }
            if (chemicalList == null)
            {
                chemicalList = new List<MaterialDetails>();
            }
            else
            {
                if (chemicalList.Count > 0)
                {
                    // Active ingredients are looked up in one batch for all chemicals. A missing
                    // ProductId is sent as 0 by GetValueOrDefault.
                    var chemActiveIngredients = ProductActiveIngredientsViewModel.GetModelList(
                        chemicalList.Select(x => new ProductActiveIngredientsParameter
                        {
                            Id = x.ProductId.GetValueOrDefault(),
                            Description = x.MaterialName,
                            Rate = x.AverageRate
                        })
                    );

                    foreach (var pa in chemicalList)
                    {
                        // A chemical keeps its existing ingredient data when no batch result
                        // matches its ProductId.
                        ProductActiveIngredientsViewModel activeIngredient = chemActiveIngredients.FirstOrDefault(x => x.ProductId == pa.ProductId);
                        if (activeIngredient != null)
                        {
                            pa.ProductActiveIngredientsViewModel = activeIngredient;
                        }
                    }
                    // The first chemical is added again at index 0, so the adaptor gets one more
                    // item than the helper returned. The cost total was taken before this step, so
                    // the repeated item is not counted.
                    chemicalList.Insert(0, chemicalList[0]);
                }
            }
            if (soilPlacementsList == null)
            {
                soilPlacementsList = new List<MaterialDetails>();
            }
            if (waterList == null)
            {
                waterList = new List<MaterialDetails>();
            }


            // A missing current field leaves the title as " - " plus the operation type name.
            var fieldName = ViewModelBag.CurrentField?.Name ?? string.Empty;
            // The null-conditional guards only the operation type id. IsBrimeto is read without a
            // guard, so a null CurrentSessionTask still throws here.
            var opType = OperationTypeViewModel.GetById(ViewModelBag.CurrentSessionTask?.CfOperationTypeId ?? 0, ViewModelBag.CurrentSessionTask.IsBrimeto);
            // The title is left unchanged when no operation type is found for the id.
            if (opType != null)
                Title = fieldName + " - " + opType.DisplayName;

            // Runs after the data is built, so the cost layout is hidden before Bind fills its
            // label.
            VerifyAccessType();
        }

        public override void Bind()
        {
            // The non-material adaptor takes three sections: operators, assets and implements.
            lvWONonMaterialAdaptor = new MultiSessionWOReportAdaptor(this, ReportSummary[SummarySection.Operators], ReportSummary[SummarySection.Assets], ReportSummary[SummarySection.Implements]);
            lvWONonMaterials.SetAdapter(lvWONonMaterialAdaptor);
            ActivityHelper.ExpandExpandableListViewGroups(lvWONonMaterials);
            lvWONonMaterials.SetOnGroupClickListener(this);

            // With all four material lists empty, the material list is hidden and
            // lvWOMaterialAdaptor stays null. OnConfigurationChanged checks for that null.
            if (chemicalList.Count == 0 && soilPlacementsList.Count == 0 && seedsList.Count == 0 && waterList.Count == 0)
            {
                lvWOMaterials.Visibility = ViewStates.Gone;
            }
            else
            {
                lvWOMaterialAdaptor = new MSWOReportMaterialAdaptor(this, chemicalList, soilPlacementsList, seedsList, waterList, ReportSummary[SummarySection.Other]);
                lvWOMaterials.SetAdapter(lvWOMaterialAdaptor);
                ActivityHelper.ExpandExpandableListViewGroups(lvWOMaterials);
                lvWOMaterials.SetOnGroupClickListener(this);
            }

            if (ReportSummary[SummarySection.Field].Count > 0)
            {
                // The "N" format gives grouping and two decimals under the current culture. For
                // example, 1234.5 shows as "1,234.50" after the farm's currency symbol.
                txtTaskCostValue.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + ReportSummary[SummarySection.Field].First().TotalCost.ToString("N");
            }

            //show overall time
            txtTaskTimeValue.Text = TotalTime.ToString("#,##0.##") + " " + GetString(Resource.String.Hrs);
        }

        public override void ReBind()
        {

        }

        public override void GetRefreshableData()
        {

        }

        public override void Refresh()
        {

        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_WOSummaryReport, menu);
            this.menu = menu;
            menu.FindItem(Resource.Id.mnu_Email).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.WOReport)); //actionbaricon
            
            // The custom application item (mnu_EditWeather) shows only when the farm has the
            // permanent-crop module. Otherwise it is hidden.
            if(ModuleAccessView.CheckAccess("MDL-PERMANENT-CROP", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault()))
            {
                menu.FindItem(Resource.Id.mnu_EditWeather).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.PestManagement));
            }
            else {
                menu.FindItem(Resource.Id.mnu_EditWeather).SetVisible(false);
            }
            // The validation and book-offset items from the shared menu layout do not apply to
            // this summary, so they are always hidden.
            menu.FindItem(Resource.Id.mnu_ValidationSetting).SetVisible(false);

            menu.FindItem(Resource.Id.mnu_EditBookOffset).SetVisible(false);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch(item.ItemId)
            {
                case Resource.Id.mnu_EditWeather://"Custom Application":
                    // Passes the same session ids as JSON, so the custom application map covers
                    // the sessions summarised here.
                    var intent = new Intent(this, typeof(PlantSurvey.VineDataActivity));
                    intent.PutExtra("MapMode", PermanentCropMode.CustomApplication.ToString());
                    intent.PutExtra("SessionIds", JsonConvert.SerializeObject(sessionIds));
                    this.StartActivity(intent);
                    return true;
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.mnu_Email:
                    EmailBtn_Clicked();
                    return true;

            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // The result is set before Finish, so the parent activity receives Canceled.
            this.SetResult(Result.Canceled);
            Finish();
            base.OnBackPressed();
        }


        public override void VerifyAccessType()
        {//hide the cost types
            VerifyAccessTypeForCost();//workorder costs

            // isCostComponentEnabled is set by VerifyAccessTypeForCost. When it is false, the
            // whole cost layout is hidden.
            if (!isCostComponentEnabled)
            {// set visibility gone
                base.FindViewById<LinearLayout>(Resource.Id.costLayout).Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Orientation and screen-size changes are declared in the Activity attribute, so the
        /// activity is not recreated. The indicator bounds have to be recomputed here for the new
        /// width.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            this.SetExpandableListViewIndicatorBounds(lvWONonMaterials);
            if (lvWOMaterialAdaptor != null)
            {
                this.SetExpandableListViewIndicatorBounds(lvWOMaterials);
                // The materials adaptor may hold an inner expandable list. It is adjusted only
                // when the adaptor reports one.
                var configListView = lvWOMaterialAdaptor.GetChildListView();
                if (configListView != null)
                {
                    this.SetExpandableListViewIndicatorBounds(configListView);
                }
            }
        }
        /// <summary>
        /// Resizes the list for the clicked group. Returning false lets ExpandableListView still
        /// expand or collapse the group itself.
        /// </summary>
        public bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id)
        {
            parent.SetExpandableListViewHeight(groupPosition);
            return false;
        }

        /// <summary>
        /// Sums every entry from index 1 onward and returns 0 when the list is empty or its first
        /// entry is null. For example, entries with costs 30, 10 and 20 give 30.
        /// </summary>
        private decimal GetTotalCostByNonMaterialSection(List<MultiSessionSummaryDetailViewModel> items)
        {
            decimal totalCost = 0;
            if (items.FirstOrDefault() != null)
            {
                for (int i = 1; i < items.Count; i++)//skip the record at index 0 since it contains the grand total
                {
                    totalCost += items[i].TotalCost;
                }
            }
            return totalCost;
        }
        /// <summary>
        /// Null lists and null TotalCost values add 0. Unlike the non-material sections, every
        /// entry is summed, including index 0. For example, seeds 5, water null and chemicals 2 and
        /// 3 give 10.
        /// </summary>
        private decimal GetMaterialTotalCost()
        {
            decimal totalCost = 0;
            totalCost += seedsList?.Select(x => x.TotalCost.GetValueOrDefault()).Sum() ?? 0;
            totalCost += soilPlacementsList?.Select(x => x.TotalCost.GetValueOrDefault()).Sum() ?? 0;
            totalCost += waterList?.Select(x => x.TotalCost.GetValueOrDefault()).Sum() ?? 0;
            for (int i = 0; i < (chemicalList?.Count ?? 0); i++)
            {

                totalCost += chemicalList[i].TotalCost.GetValueOrDefault();
            }
            return totalCost;
        }

        private void EmailBtn_Clicked()
        {
            

            // Each session id pulls in every session of its operation group whose TskType is "W".
            // Two ids from the same group therefore yield the same tasks twice.
            List<SessionViewModel> sessions = new List<SessionViewModel>();
            foreach (long sessionId in sessionIds)
            {
                SessionViewModel SessionModel = new SessionViewModel();
                SessionModel.Get(sessionId);
                sessions.AddRange(SessionViewModel.GetByOperationGroupId(SessionModel.OperationGroupId).Where(x => x.TskType == "W").Select(x => x).ToList());
            }

            // Keeps the first session per TaskID, so each work order is emailed and logged once.
            // For example, tasks 7, 7 and 9 become 7 and 9.
            sessions = sessions.GroupBy(x => x.TaskID)
                        .Select(x => x.First()).ToList();
            ReportUrlGenerator.SendEmail(this, sessions.Select(x => new Core.Util.WorkOrderEmailObject
            {
                TaskId = x.TaskID,
                WorkOrderGroupId = x.WorkOrderGroupId,
                WorkOrderName = x.TaskName,
                FieldName = x.FieldName,
                OperationGroupId = x.OperationGroupId,
                StsId = x.StsId
            }));
            WorkOrderAnalytics.EmailWorkOrder(sessions.Select(x => x.TaskID).ToList());
        }
    }
}
