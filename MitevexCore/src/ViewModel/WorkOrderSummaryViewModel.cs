/*
 * Wraps one work order summary row from the data model as a list-display item, copying its columns
 * into properties and adding local-time copies of its UTC times. Static query methods pass their
 * filters to WorkOrderSummaryModel, wrap each returned row through the model constructor, and most
 * of them sort by local start time. Two list methods then narrow the rows for other-expense and
 * harvest screens. Instance loaders read a session's seeds, fertilizers, pesticides, expenses,
 * harvests, implements, assets and operators by SessionId, so ToViewModel must have set SessionId
 * before any of them runs. Several methods also read shared state from ViewModelBag: farm id, crop
 * year, field id and the current product application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{    
    /// <summary>
    /// Each instance stands for one task row, and the IListDisplayItem members below map it onto
    /// generic list columns.
    /// </summary>
    public class WorkOrderSummaryViewModel:IListDisplayItem
    {
        #region ViewModel Properties
        public long SessionId { get; set; }
        public long TaskId { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        public Guid? WorkOrderGroupId { get; set; }
        public Guid? OperationGroupId { get; set; }

        public string GrowerName { get; set; }
        public int CfOperationTypeId { get; set; }
        public string TskType { get; set; }
        public string TaskName { get; set; }

        public int FldId { get; set; }
        public string FieldName { get; set; }
        public string ImagePath { get; set; }
        public int? StsId { get; set; }
        public int? Order { get; set; }
        public bool IsBrimeto { get; set; }
        public int? WorkOrderNum { get; set; }
        /// <summary>
        /// Only GroupWorkOrders sets this, and only when a group has more than one member;
        /// otherwise it keeps its earlier value, which is null on a fresh instance.
        /// </summary>
        public int? Count { get; set; }
        public DateTime? ParentEndUtc { get; set; }
        public DateTime? ParentStartUtc { get; set; }
        public int? InprogressCount { get; set; }
        public int? TotalCount { get; set; }
        /// <summary>
        /// Local copies of the UTC times, filled by ConvertDisplayDateTime at the end of
        /// ToViewModel; most list queries sort on StartDateTimeLocal.
        /// </summary>
        public DateTime StartDateTimeLocal { get; set; }
        public DateTime EndDateTimeLocal { get; set; }
        public DateTime? ParentEndTimeLocal { get; set; }
        public DateTime? ParentStartTimeLocal { get; set; }
        public int? fld_intended_crop_id { get; set; }
        public int? fld_actual_crop_id { get; set; }
        public int? CropYear { get; set; }
        private List<SeedDetailViewModel> seeds;
        private List<SoilPlacementActualLightViewModel> fertilizers;
        private List<PesticideApplicationViewModel> pesticides;
        /// <summary>
        /// Public field that neither constructor sets; GetPesticides assigns it either to the
        /// shared ViewModelBag.CurrentProductApp or to a new instance.
        /// </summary>
        public ProductApplicationDetailViewModel ProductApp;
        private List<OtherExpensesViewModel> otherExpenses;
        private List<FieldHarvestDataViewModel> fieldHarvestDatas;
        private List<SessionImplementViewModel> implements;
        private List<SessionAssetViewModel> assets;
        private List<SessionOperatorViewModel> operators;
        public List<SeedDetailViewModel> Seeds
        {
            get { return seeds; }
            set { seeds = value; }
        }

        public List<SoilPlacementActualLightViewModel> Fertilizers
        {
            get { return fertilizers; }
            set { fertilizers = value; }
        }

        public List<PesticideApplicationViewModel> Pesticides
        {
            get { return pesticides; }
            set { pesticides = value; }
        }

        public List<OtherExpensesViewModel> OtherExpenses
        {
            get { return otherExpenses; }
            set { otherExpenses = value; }
        }

        public List<FieldHarvestDataViewModel> FieldHarvestDatas
        {
            get { return fieldHarvestDatas; }
            set { fieldHarvestDatas = value; }
        }

        public List<SessionImplementViewModel> Implements
        {
            get { return implements; }
            set { implements = value; }
        }

        public List<SessionAssetViewModel> Assets
        {
            get { return assets; }
            set { assets = value; }
        }

        public List<SessionOperatorViewModel> Operators
        {
            get { return operators; }
            set { operators = value; }
        }

        public bool IsSelected { get; set; }
        #endregion

        #region ILIstDisplayItem Properties
        /// <summary>
        /// List identity is the task, not the session, so two tasks in one session give two
        /// distinct ids.
        /// </summary>
        public long Id{ get { return TaskId;} }
        /// <summary>
        /// Explicit implementation that widens the long SessionId to the interface's nullable type;
        /// through the interface it is never null.
        /// </summary>
        long?  IListDisplayItem.SessionId { get { return SessionId; } }
        public DateTime? Date
        {
            // ToLocalTime treats a DateTime of unspecified kind as UTC, so database times without
            // a kind are still shifted to local time.
            get { return StartUtc.ToLocalTime(); }
        }
        public string DisplayName1 { get { return TaskName; } }
        public string DisplayName2
        {
            get
            {
                string operationType;
                // TryGetValue sets operationType to null when the type id is not a key, so an
                // unknown operation type shows a null second column rather than throwing.
                Constants.WorkOrderOperationTypeNameDic.TryGetValue(this.CfOperationTypeId, out operationType);
                return operationType;
            }
        }
        /// <summary>
        /// The last three display columns are always empty for work orders.
        /// </summary>
        public string DisplayName3 { get { return string.Empty; } }
        public string DisplayName4 { get { return string.Empty; } }
        public string DisplayName5 { get { return string.Empty; } }

        public bool ItemSelected
        {
            get { return IsSelected; }
            set { IsSelected = value; }
        }
        #endregion
        /// <summary>
        /// Every list is created here so the loader methods can call Clear and Add without null
        /// checks; ProductApp is left null.
        /// </summary>
        public WorkOrderSummaryViewModel()
        {

            seeds = new List<SeedDetailViewModel>();
            fertilizers = new List<SoilPlacementActualLightViewModel>();
            pesticides = new List<PesticideApplicationViewModel>();
            implements = new List<SessionImplementViewModel>();
            assets = new List<SessionAssetViewModel>();
            operators = new List<SessionOperatorViewModel>();
            otherExpenses = new List<OtherExpensesViewModel>();
            fieldHarvestDatas = new List<FieldHarvestDataViewModel>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the lists exist before ToViewModel
        /// copies the row.
        /// </summary>
        public WorkOrderSummaryViewModel(WorkOrderSummaryModel model) : this()
        {
            ToViewModel(model);

        }

        public void ToViewModel(WorkOrderSummaryModel model)
        {
            SessionId = model.ssn_id;
            TaskId = model.tsk_id;
            StartUtc = model.ssn_start_utc;
            EndUtc = model.ssn_end_utc;
            ParentEndUtc = model.parent_end_utc;
            ParentStartUtc = model.parent_start_utc;
            WorkOrderGroupId = model.tsk_work_order_group_id;
            OperationGroupId = model.tsk_operation_group_id;
            GrowerName = model.grower_name;
            CfOperationTypeId = model.tsk_cf_operation_type_id;
            
            TskType = model.tsk_type;
            TaskName = model.tsk_name;
            FldId = model.fld_id;
            FieldName = model.fld_name;
            // The thumbnail path combines the row's image name and field id with the farm id from
            // ViewModelBag; a null crop year is passed as 0.
            ImagePath = ThumbnailUtil.GetThumbnailPath(model.fld_imageName,
               ViewModelBag.FarmMasterId, model.fld_id,
               model.fld_crop_year.GetValueOrDefault(0));
            StsId = model.tsk_sts_id;
            Order = model.tsk_order;
            IsBrimeto = model.tsk_is_brimeto;
            WorkOrderNum = model.tsk_work_order_num;
            InprogressCount = model.inprogress_count;
            TotalCount = model.total_count;
            CropYear = model.fld_crop_year;
            fld_actual_crop_id = model.fld_actual_crop_id;
            fld_intended_crop_id = model.fld_intended_crop_id;
            // Must run after the UTC fields above are assigned, because it reads them to derive
            // the local copies.
            ConvertDisplayDateTime();
        }

        private void ConvertDisplayDateTime()
        {
            StartDateTimeLocal = StartUtc.ToLocalTime();
            EndDateTimeLocal = EndUtc.ToLocalTime();
            // Parent local times are written only when the UTC value exists, so a null parent time
            // leaves the local property unchanged.
            if(ParentEndUtc.HasValue)
                ParentEndTimeLocal = ParentEndUtc.Value.ToLocalTime();
            if (ParentStartUtc.HasValue)
                ParentStartTimeLocal = ParentStartUtc.Value.ToLocalTime();
        }

        public static List<WorkOrderSummaryViewModel> GetAllWorkOrdersByCropYearAndType(int farmId, string workOrderType, int? cropYear)
        {
            var workOrderModels = WorkOrderSummaryModel.GetAllWorkOrdersByCropYearAndType(farmId, workOrderType, cropYear);
            // OrderBy is stable, so work orders with equal local start times keep the order the
            // model returned.
            return workOrderModels.Select(x => new WorkOrderSummaryViewModel(x)).OrderBy(x=>x.StartDateTimeLocal).ToList();
        }
        
        public static List<WorkOrderSummaryViewModel> GetAllWorkOrdersByCropYearAndTypeFiltersWithIds(int farmId, string workOrderType, DateTime startDate,
            DateTime endDate, int? cropYear, List<long> crops = null, List<long> operations = null,
            List<long> operators = null, List<long> assets = null, List<long> implements = null,
            List<long> chemicals = null, List<long> seeds = null,
             DisplayOrNormalWOFilter displayOrNormalWO = DisplayOrNormalWOFilter.All,
            List<long> fieldIds = null, List<long> spas=null )
        {
            // Every filter list defaults to null and is passed through unchanged; the result keeps
            // the model's order and is not sorted here.
            var workOrderModels = WorkOrderSummaryModel.GetAllWorkOrdersByCropYearAndTypeFiltersWithIds(farmId, workOrderType, 
                startDate, endDate, cropYear, crops, operations, operators, assets, implements,
                chemicals, seeds, displayOrNormalWO, fieldIds, spas);
            return workOrderModels.Select(x => new WorkOrderSummaryViewModel(x)).ToList();
        }

        /// <summary>
        /// Returns the model's count directly without building any view models.
        /// </summary>
        public static int GetWorkOrdersCountByCropYearAndType(int farmId, string workOrderType, int? cropYear)
        {
            return WorkOrderSummaryModel.GetAllWorkOrdersCountByCropYearAndType(farmId, workOrderType, cropYear);

        }
        public static int GetWorkOrdersCountByCropYearAndTypeIdFilterId(int farmId, string workOrderType,
            DateTime startDate, DateTime endDate, int? cropYear, List<long> crops = null,
            List<long> operations = null, List<long> operators = null, List<long> assets = null,
            List<long> implements = null, List<long> chemicals = null, List<long> seeds = null,
            DisplayOrNormalWOFilter displayOrNormalWO = DisplayOrNormalWOFilter.All, List<long> fieldIds = null,
            List<long> spas=null)
        {
            // Takes the same filter arguments as the filtered list query, so a count and a page of
            // rows can be requested with matching filters.
            return WorkOrderSummaryModel.GetAllWorkOrdersCountByCropYearAndTypeFilterId(farmId, workOrderType, startDate, endDate, cropYear,
                crops, operations, operators, assets, implements, chemicals, seeds, displayOrNormalWO, fieldIds,spas);

        }
        public static List<WorkOrderSummaryViewModel> GetAllWorkOrdersByFieldId(int cropYear, int fieldId)
        {
            var workOrderModels = WorkOrderSummaryModel.GetAllWorkOrdersByFieldId(cropYear, fieldId);
            return workOrderModels.Select(x => new WorkOrderSummaryViewModel(x)).OrderBy(x=>x.StartDateTimeLocal).ToList();
        }

        public static List<WorkOrderSummaryViewModel> GetAllCompletedWorkOrderByFieldId(int cropYear, int fieldId)
        {
            var workOrderModels = WorkOrderSummaryModel.GetAllCompletedWorkOrderByFieldId(cropYear, fieldId);
            return workOrderModels.Select(x => new WorkOrderSummaryViewModel(x)).OrderBy(x => x.StartDateTimeLocal).ToList();
        }

        public static List<WorkOrderSummaryViewModel> GetAllWaterMaterialWorkOrdersByFieldId(int cropYear, int fieldId)
        {
            var workOrderModels = WorkOrderSummaryModel.GetAllWaterMaterialWorkOrdersByFieldId(cropYear, fieldId);
            return workOrderModels.Select(x => new WorkOrderSummaryViewModel(x)).OrderBy(x => x.StartDateTimeLocal).ToList();
        }

        public static List<WorkOrderSummaryViewModel> GetAllWorkOrdersByFieldReportId(int cropYear, int fieldReportId)
        {
            var workOrderModels = WorkOrderSummaryModel.GetAllWorkOrdersByFieldReportId(cropYear, fieldReportId);
            return workOrderModels.Select(x => new WorkOrderSummaryViewModel(x)).OrderBy(x => x.StartDateTimeLocal).ToList();
        }

        public static List<WorkOrderSummaryViewModel> GetWorkOrderByWorkOrderGroupId(Guid? groupId)
        {
            // groupId must be non-null: .Value on a null Guid? throws InvalidOperationException
            // before any query runs.
            var workOrderModels = WorkOrderSummaryModel.GetWorkOderByWorkOrderGroupId(groupId.Value);
            return workOrderModels.Select(x => new WorkOrderSummaryViewModel(x)).OrderBy(x => x.StartDateTimeLocal).ToList();
        }

        public static List<WorkOrderSummaryViewModel> GroupWorkOrders(List<WorkOrderSummaryViewModel> workorders)
        {
            // Grouping on a nullable key puts every work order with no WorkOrderGroupId into one
            // shared null-key group, which then collapses to a single item like any other group.
            var groups = from w in workorders
                         group w by  w.WorkOrderGroupId into g
                         select g;
            var query = new List<WorkOrderSummaryViewModel>();
            foreach (var g in groups)
            {
                if (g.Count() > 0)
                {
                    // The first member stands for the group and keeps its own fields. For three
                    // rows sharing one group id, one item is returned with Count 3; a single-row
                    // group is returned with Count untouched.
                    var w = g.First();
                    if (g.Count() > 1)
                    {
                        w.Count = g.Count();
                    }
                    query.Add(w);
                }
            }
            return query;
        }

        #region T239_GetChildCountsMethods

        public static int GetWorkOrdersForSeedCount(int fieldId, int cropYear)
        {
            return WorkOrderSummaryModel.GetWorkOrdersForSeedCount(fieldId, cropYear);
        }

        public static int GetWorkOrdersForFertilizersCount(int fieldId, int cropYear)
        {

            return WorkOrderSummaryModel.GetWorkOrdersForFertilizersCount(fieldId, cropYear);
        }

        public static int GetWorkOrdersForPesticideCount(int fieldId, int cropYear)
        {
            return WorkOrderSummaryModel.GetWorkOrdersForPesticideCount(fieldId, cropYear);
        }

        public static int GetWorkOrdersForOtherExpenseCount(int fieldId, int cropYear)
        {
            return WorkOrderSummaryModel.GetWorkOrdersForOtherExpenseCount(fieldId, cropYear);

        }
        public static int GetWorkOrdersForHarvestCount(int fieldId, int cropYear)
        {
            return WorkOrderSummaryModel.GetWorkOrdersForHarvestCount(fieldId, cropYear);

        }

        public static bool HasPlannedOrInprogessWorkorder(int fldId, int cropYear)
        {
            // All five counts are queried every time, and the sum decides. Counts of 0, 2, 0, 0
            // and 0 add up to 2, so the method returns true.
            if (GetWorkOrdersForSeedCount(fldId, cropYear) + GetWorkOrdersForFertilizersCount(fldId, cropYear) +
                GetWorkOrdersForPesticideCount(fldId, cropYear) + GetWorkOrdersForOtherExpenseCount(fldId, cropYear) +
                GetWorkOrdersForHarvestCount(fldId, cropYear) > 0)
            {
                return true;
            }
            return false;
        }

        #endregion
        #region Filter OtherExpense and Harvest WO list

        public static List<WorkOrderSummaryViewModel> GetAllWorkOrdersForOtherExpenses(AccessType accessTypeForWorkOrder, string workOrderType)
        {
            List<WorkOrderSummaryViewModel> workorders=new List<WorkOrderSummaryViewModel>();
            List<WorkOrderSummaryViewModel> workorderlist;
            // Type "A" reads only completed work orders for the current field and crop year in
            // ViewModelBag; any other value reads all of that field's work orders.
            if (workOrderType == "A")
            {
                workorderlist =GetAllCompletedWorkOrderByFieldId(ViewModelBag.CropYear, ViewModelBag.FieldDetailId);
            }
            else
            {
                workorderlist = GetAllWorkOrdersByFieldId(ViewModelBag.CropYear, ViewModelBag.FieldDetailId);
            }
            // Keeps rows with operation type 0, water material or other expense, and harvest rows
            // whose status is not Completed; every other operation type is dropped.
            workorderlist = workorderlist.Where(x => x.CfOperationTypeId == 0 ||
                                                                                                x.CfOperationTypeId == (int)OpertationType.WaterMaterial ||
                                                                                                x.CfOperationTypeId == (int) OpertationType.OtherExpense ||
                (x.CfOperationTypeId == (int)OpertationType.Harvest && x.StsId != (int)WorkOrderControlPanel.DataTransferStatus.Completed)).ToList();
            foreach (WorkOrderSummaryViewModel workOrderSummaryViewModel in workorderlist)
            {
                // Under read-only access, rows whose TskType is "W" are left out.
                if ((workOrderSummaryViewModel.TskType == "W" && accessTypeForWorkOrder == AccessType.ReadOnly))
                    continue;

                if (workOrderSummaryViewModel.CfOperationTypeId == (int)OpertationType.Harvest)
                {
                    // A harvest row is kept here only if it has other expenses. Loading them also
                    // fills the row's OtherExpenses list as a side effect.
                    workOrderSummaryViewModel.GetOtherExpenses();
                    if (workOrderSummaryViewModel.OtherExpenses!=null && workOrderSummaryViewModel.OtherExpenses.Count > 0)
                    {
                        workorders.Add(workOrderSummaryViewModel);
                    }
                }
                else
                {
                    workorders.Add(workOrderSummaryViewModel);
                }
            }
            return workorders;
        }

        public static List<WorkOrderSummaryViewModel> GetAllHarvestWorkOrders(AccessType accessTypeForWorkOrder,int fieldId, int cropYear)
        {
            List<WorkOrderSummaryViewModel> workorders = new List<WorkOrderSummaryViewModel>();
            // Only harvest work orders whose status is not Completed are considered, read for the
            // given field and crop year rather than from ViewModelBag.
            List<WorkOrderSummaryViewModel> workorderlist = GetAllWorkOrdersByFieldId(cropYear, fieldId).
                Where(x => x.CfOperationTypeId == (int)OpertationType.Harvest && x.StsId != (int)WorkOrderControlPanel.DataTransferStatus.Completed).ToList();
            foreach (WorkOrderSummaryViewModel workOrderSummaryViewModel in workorderlist)
            {
                if ((workOrderSummaryViewModel.TskType == "W" && accessTypeForWorkOrder == AccessType.ReadOnly))
                    continue;

                // A row that has harvest data is kept at once, and its other expenses are not
                // loaded.
                workOrderSummaryViewModel.GetFieldHarvests();
                if (workOrderSummaryViewModel.FieldHarvestDatas != null && workOrderSummaryViewModel.FieldHarvestDatas.Count > 0)
                {
                    workorders.Add(workOrderSummaryViewModel);
                    continue;
                }
                // A harvest row with no harvest data is kept only if it also has no other
                // expenses. A row with no harvest data but with expenses is left out here, and
                // GetAllWorkOrdersForOtherExpenses lists it instead.
                workOrderSummaryViewModel.GetOtherExpenses();
                if (workOrderSummaryViewModel.OtherExpenses != null && workOrderSummaryViewModel.OtherExpenses.Count == 0)
                {
                    workorders.Add(workOrderSummaryViewModel);
                }
            }
            return workorders;
        }

        #endregion
        public void GetSeeds()
        {
            // Every loader reads by SessionId, so ToViewModel must have run first; a default
            // SessionId of 0 queries session 0.
            var seedsList = Session.GetSeeds(SessionId);
            // Clearing before refilling lets the method be called repeatedly without duplicating
            // rows.
            seeds.Clear();
            foreach (SeedDetail seedDetail in seedsList)
            {
                seeds.Add(new SeedDetailViewModel(seedDetail, false));
            }
        }

        public void GetOtherExpenses()
        {
            // Refills the same list instance, so references to OtherExpenses taken earlier see the
            // new rows.
            var otherExpensesList = Session.GetOtherExpenses(SessionId);
            otherExpenses.Clear();
            foreach (OtherExpense otherExpense in otherExpensesList)
            {
                otherExpenses.Add(new OtherExpensesViewModel(otherExpense));
            }
        }

        public void GetFieldHarvests()
        {
            // Reads stored field harvest rows first; the fallback below is used only when this
            // returns null or an empty list.
            var fieldHarvestDatasList = Session.GetFieldHarvestDatas(SessionId);
            fieldHarvestDatas.Clear();
            // When the session has no field harvest rows, one view model is filled from each
            // session harvest row, as SessionViewModel.GetHarvests does.
            if (fieldHarvestDatasList == null || (fieldHarvestDatasList != null && fieldHarvestDatasList.Count == 0))
            {
                fieldHarvestDatas = new List<FieldHarvestDataViewModel>();
                var sessionHarvestDatas = Session.GetSessionHarvestDatas(SessionId);
                var session = new SessionViewModel();
                session.Get(SessionId);
                foreach (SessionHarvest sessionHarvestData in sessionHarvestDatas)
                {
                    FieldHarvestDataViewModel fieldHarvestDataViewModel = new FieldHarvestDataViewModel();
                    fieldHarvestDataViewModel.GetFieldHarvestData(sessionHarvestData, session);
                    fieldHarvestDatas.Add(fieldHarvestDataViewModel);
                }
            }
            else
            {
                // Stored field harvest rows are wrapped one to one, in the order the session
                // returns them.
                foreach (FieldHarvestData fieldHarvestData in fieldHarvestDatasList)
                {
                    fieldHarvestDatas.Add(new FieldHarvestDataViewModel(fieldHarvestData));
                }
            }
        }

        public void GetFertilizers()
        {
            var res = Session.GetFertilizers(SessionId);
            fertilizers.Clear();
            foreach(SoilPlacementActualLight  soil in res)
            {
                // Each fertilizer row is wrapped with true as the second constructor argument,
                // where GetSeeds passes false to its own view model.
                fertilizers.Add(new SoilPlacementActualLightViewModel(soil, true));
            }
        }

        public void GetPesticides()
        {
            // Cleared first in both branches, so the list holds only what this call loads.
            pesticides.Clear();
            if (ViewModelBag.CurrentProductApp != null)
            {
                // With a current product application in ViewModelBag, its applications are
                // reloaded and this instance shares that object, so changes made through
                // ProductApp also show through ViewModelBag.
                ViewModelBag.CurrentProductApp.GetAllPesticideApplications();
                ProductApp = ViewModelBag.CurrentProductApp;
                if (ProductApp.PesticideApplications != null)
                {
                    foreach (PesticideApplicationViewModel pesticideApplicationViewModel in ProductApp.PesticideApplications)
                    {
                        pesticides.Add(pesticideApplicationViewModel);
                    }
                }
            }
            else
            {
                // Without a current product application, pesticides are read from the session and
                // the product application is rebuilt from their pad ids.
                var chemicals = Session.GetPesticides(SessionId);
                var padId = 0;//pad_id ;Unique Identifier PesticideApplicationDetail ID
                foreach (PesticideApplication pesticide in chemicals)
                {
                    pesticides.Add(new PesticideApplicationViewModel(pesticide));
                    // Rows without a pad id leave padId unchanged, so the last non-null pad id
                    // wins. For pad ids null, 5 and 7, padId ends as 7.
                    if (pesticide.pta_pad_id.HasValue)
                    {
                        padId = pesticide.pta_pad_id.Value;
                    }
                }
                // Before replacing it, a previously loaded product application with a nonzero Id
                // is reloaded and deleted if it has no pesticide applications left. Task types "W"
                // and "I" skip this step.
                if (TskType != "W" && TskType != "I" && ProductApp != null && ProductApp.Id != 0)
                {
                    ProductApp.GetAllPesticideApplications();
                    if (ProductApp.PesticideApplications == null || ProductApp.PesticideApplications.Count == 0)
                    {
                        ProductApp.Delete();
                    }
                }
                // A fresh instance is always assigned, and it is loaded only when some pesticide
                // carried a pad id; otherwise ProductApp stays an unloaded new object.
                ProductApp = new ProductApplicationDetailViewModel();
                if (padId != 0)
                {
                    ProductApp.Get(padId);
                }
            }
        }

        public void GetImplements()
        {
            // The old list is emptied before the field is pointed at a new list, so a caller still
            // holding the old list sees it empty.
            implements.Clear();
            implements = SessionImplementViewModel.GetBySessionId(SessionId);
        }

        public void GetAssets()
        {
            assets.Clear();
            // As with implements, the previous assets list is emptied and then replaced by the
            // list returned for this session.
            assets = SessionAssetViewModel.GetBySessionId(SessionId);
        }

        public void GetOperators()
        {
            operators.Clear();
            // Same clear-then-replace pattern: the previous operators list is emptied, and the
            // field then points at the list returned for this session.
            operators = SessionOperatorViewModel.GetBySessionID(SessionId);
        }

        /// <summary>
        /// Clears the flag behind both IsSelected and the interface's ItemSelected, since the two
        /// share one value.
        /// </summary>
        public void ResetSelection()
        {
            this.IsSelected = false;
        }
    }
}
