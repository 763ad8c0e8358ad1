/*
 * Turns a stored session row and its parent task row into one editable object, and copies the
 * edits back into those rows. ToViewModel and ToLightViewModel fill the session fields,
 * ToViewModelTask fills the task fields, and FromViewModel and FromViewModelTask write both sets
 * back. Get(long) loads the session first and then the task, because the task is looked up by the
 * TaskID that the session supplies. The static finders query sessions or tasks by a key and build
 * one instance per row, usually by calling Get on it. ViewOnly and IsActual derive edit rights and
 * the record kind from the task fields together with ViewModelBag.AccountId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using LinkOS.Plugin.Abstractions;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
     public partial class SessionViewModel : IViewModel, ISearchable
    {
        public int? originalStsId;
        public bool insertSessionOnly;
        private List<SessionMaterialViewModel> sessionMaterials;
        private List<SeedDetailViewModel> seeds;
        private List<SoilPlacementActualLightViewModel> fertilizers;
        private List<PesticideApplicationViewModel> pesticides;
        private List<SessionTankMixViewModel> tankMixes;
        private List<SessionImplementViewModel> implements;
        private List<SessionAssetViewModel> assets;
        private List<SessionOperatorViewModel> operators;
        private List<FieldHarvestDataViewModel> harvestDatas;
        private List<SessionHarvest> sessionHarvests;
        private List<SessionGuidancePatternViewModel> guidanceLines;
        private List<SessionMaterialViewModel> water;
        public bool isInvalidSession;
        /// <summary>
        /// Read by ViewOnly: for a "W" task created by another account, this flag decides whether
        /// the record is read-only.
        /// </summary>
        public bool isSessionInProgress;

        #region IViewModel properties

        public int Id { get; set; }

        public long ID { get; set; }

        public Guid SessionID { get; set; }

        public long TaskID { get; set; }

        public DateTime StartUTC { get; private set; }

        public DateTime EndUTC { get; private set; }

        /// <summary>
        /// Uses the local times, not StartUTC and EndUTC. For example, a local start of 08:00 and
        /// end of 10:30 give 2.5 hours. The value can be negative if the end is earlier than the
        /// start.
        /// </summary>
        public double Duration
        {
            get { return (EndDateTimeLocal - StartDateTimeLocal).TotalHours; }
        }

        public decimal Area { get; private set; }

        public Guid? FileID { get; set; }

        public string Notes { get; set; }

        public string Crew { get; set; }

        public bool Locked { get; set; }

        public string DisplayValue1 => string.Empty;

        public string DisplayValue2 => string.Empty;

        public string DisplayValue3 => string.Empty;

        /// <summary>
        /// Reads the current local clock on every access, so the value is never tied to the
        /// session's own dates.
        /// </summary>
        public DateTime? SearchDate => DateTime.Now;

        #endregion

        #region Session model

        public decimal DisplayArea { get; set; }

        public string TaskName { get; set; }

        public bool isNew { get; set; }

        public bool isEndDateSet { get; set; }

        public DateTime StartDateTimeLocal { get; set; }

        public DateTime EndDateTimeLocal { get; set; }

        public int? StsId { get; set; }

        public string TskType { get; set; }

        public int FldId { get; set; }

        public int CropYear { get; set; }

        public int CfOperationTypeId { get; set; }

        public int? CfSubOperationTypeId { get; set; }

        public int? Order { get; set; }

        public Guid? WorkOrderGroupId { get; set; }

        public Guid? OperationGroupId { get; set; }

        public int? FieldReportId { get; set; }

        public string FieldName { get; set; }

        public bool isWeatherDataFromServer { get; set; }

        public string GrowerName { get; set; }

        public Guid? SessionTaskId { get; set; }

        public bool IsBrimeto { get; set; }

        public int? WorkOrderNumber { get; set; }

        public int? CreatorAccountId { get; set; }

        public int? Source { get; set; }

        public int? FieldZoneId { get; set; }

        public int? FieldGeoFeatureId { get; set; }

        public bool ViewOnly
        {
            get
            {
                // Read-only when the record is locked, or when it is flagged IsBrimeto and its
                // status is 2 or 3.
                if (Locked ||
                    (IsBrimeto && (StsId == WorkOrderStatus.InProgress || StsId == WorkOrderStatus.OnHold)))
                    return true;
                // The remaining rules apply only to work-order tasks, meaning those with a group
                // id. Without a group id, a record that is neither locked nor blocked by the check
                // above is editable. A null CreatorAccountId skips both checks below and yields
                // false.
                if (WorkOrderGroupId != null)
                {
                    if (CreatorAccountId != null)
                    {
                        // If another account created the task, a non-"W" type is always read-only.
                        // A "W" type is read-only only while isSessionInProgress is set, and
                        // otherwise falls through to the check below, which then fails because the
                        // creator differs.
                        if (CreatorAccountId.Value != ViewModelBag.AccountId)
                        {
                            if (TskType == "W")
                            {
                                if (isSessionInProgress)
                                    return true;
                            }
                            else
                                return true;
                        }
                    }
                    // The creator's own "W" task stays editable only in the planned status. A null
                    // StsId compares unequal to InPlanned, so for example creator equal to the
                    // current account, type "W" and StsId null gives true.
                    if (CreatorAccountId != null && CreatorAccountId.Value == ViewModelBag.AccountId &&
                        TskType == "W" && StsId != WorkOrderStatus.InPlanned)
                        return true;
                }
                return false;
            }
        }

        public bool isTotalAreaUpdated { get; set; }
        
        public List<SessionMaterialViewModel> SessionMaterials
        {
            get
            {
                return sessionMaterials;
            }

            set
            {
                sessionMaterials = value;
            }
        }

        public List<SeedDetailViewModel> Seeds
        {
            get
            {
                return seeds;
            }
            set
            {
                seeds = value;
            }
        }

        public List<SoilPlacementActualLightViewModel> Fertilizers
        {
            get
            {
                return fertilizers;
            }
            set
            {
                fertilizers = value;
            }
        }

        public List<PesticideApplicationViewModel> Pesticides
        {
            get
            {
                return pesticides;
            }
            set
            {
                pesticides = value;
            }
        }

        public List<SessionTankMixViewModel> TankMixes
        {
            get
            {
                return tankMixes;
            }
            set
            {
                tankMixes = value;
            }
        }

        public List<SessionImplementViewModel> Implements
        {
            get
            {
                return implements;
            }
            set
            {
                implements = value;
            }
        }

        public List<SessionAssetViewModel> Assets
        {
            get
            {
                return assets;
            }
            set
            {
                assets = value;
            }
        }

        public List<SessionOperatorViewModel> Operators
        {
            get
            {
                return operators;
            }
            set
            {
                operators = value;
            }
        }

        public List<FieldHarvestDataViewModel> HarvestDatas
        {
            get
            {
                return harvestDatas;
            }
            set
            {
                harvestDatas = value;
            }
        }

        public List<SessionHarvest> SessionHarvests
        {
            get
            {
                return sessionHarvests;
            }
            set
            {
                sessionHarvests = value;
            }
        }

        public List<SessionGuidancePatternViewModel> GuidanceLines
        {
            get
            {
                return guidanceLines;
            }
            set
            {
                guidanceLines = value;
            }
        }

        public List<FarmFile> FarmFiles { get; set; }

        public List<SessionGuidancePatternViewModel> SessionGuidances { get; set; }


        public List<SessionMaterialViewModel> Water
        {
            get
            {
                return water;
            }
            set
            {
                water = value;
            }
        }

        /// <summary>
        /// True only for a task whose type is null or "A" and that has no work-order group. Any
        /// other type, or a set WorkOrderGroupId, gives false.
        /// </summary>
        public bool IsActual
        {
            get
            {
                if (TskType == null || TskType == "A")
                    return WorkOrderGroupId == null;
                return false;
            }
        }

        #endregion

        #region Session Condition Data Model

        public SessionConditionViewModel Condition;
        public SessionConditionRestrictionViewModel ConditionRestriction;
        
        #endregion

        #region Product Application Data Model

        public ProductApplicationDetailViewModel ProductApp;
        #endregion

        #region Account Settings Data Model

        private AccountSettingsViewModel accountSettings;

        #endregion

        private String purchaseUnit = string.Empty;
        private String appliedUnit = string.Empty;
        /// <summary>
        /// The field initializer runs for both constructors, so each instance resolves the dialog
        /// service when it is created.
        /// </summary>
        public readonly IDialogService AlertService = ServiceLocator.Resolve<IDialogService>();

        /// <summary>
        /// Starts an empty session. Every child list is allocated and the condition data and
        /// account settings are loaded, so a later Get or LeaseNewId can fill it in place.
        /// </summary>
        public SessionViewModel()
        {
            sessionMaterials = new List<SessionMaterialViewModel>();
            seeds = new List<SeedDetailViewModel>();
            fertilizers = new List<SoilPlacementActualLightViewModel>();
            pesticides = new List<PesticideApplicationViewModel>();
            tankMixes = new List<SessionTankMixViewModel>();
            implements = new List<SessionImplementViewModel>();
            assets = new List<SessionAssetViewModel>();
            operators = new List<SessionOperatorViewModel>();
            guidanceLines = new List<SessionGuidancePatternViewModel>();
            SessionGuidances = new List<SessionGuidancePatternViewModel>();

            GetCondition();
            GetConditionRestriction();
            accountSettings = ViewModelBag.GetSessionAccountSettings();
            water = new List<SessionMaterialViewModel>();
            harvestDatas = new List<FieldHarvestDataViewModel>();
            sessionHarvests = new List<SessionHarvest>();
        }

        /// <summary>
        /// Only the matching data model and its mapped fields are set. The child-list fields,
        /// condition data and accountSettings are not set here and stay null. A model that is
        /// neither a Session nor a SessionTask leaves every field at its default.
        /// </summary>
        public SessionViewModel(IDataModel model)
        {
            if (model is Session)
            {
                this.model = model;
                ToViewModel(model);
            }
            else if (model is SessionTask)
            {
                taskModel = model;
                ToViewModelTask(model);
            }
        }

        /// <summary>
        /// Hold the rows most recently loaded or passed in. Get and GetTask replace them.
        /// </summary>
        private IDataModel model { get; set; }
        private IDataModel taskModel { get; set; }

        #region Conversion Methods

        /// <summary>
        /// Full mapping. After the plain fields are copied, it reloads the condition data and runs
        /// the display conversions, then resolves FldId from TaskID. A model that is not a Session
        /// is ignored and nothing changes.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var sessionModel = model as Session;
            if (sessionModel != null)
            {
                ID = sessionModel.ssn_id;
                SessionID = sessionModel.ssn_session_id;
                TaskID = sessionModel.ssn_tsk_id;
                StartUTC = sessionModel.ssn_start_utc;
                EndUTC = sessionModel.ssn_end_utc;
                Area = sessionModel.ssn_area;
                FileID = sessionModel.ssn_file_id;
                Notes = sessionModel.ssn_notes;
                Crew = sessionModel.ssn_crew;
                Locked = sessionModel.ssn_locked;
                FieldZoneId = sessionModel.ssn_fzn_id;
                FieldGeoFeatureId = sessionModel.ssn_fgf_id;
                
                GetCondition();
                GetConditionRestriction();

                ConvertDisplayDateTime();
                ConvertDisplayArea();
                // Must run after TaskID is assigned above, because the field id is read from that
                // task's rows.
                GetFieldId();
            }
        }

        /// <summary>
        /// Copies the same stored fields as ToViewModel, but it skips the condition reload, the
        /// date conversion and the field-id lookup. Only the area conversion runs, so date and
        /// field values depend on whatever was set before.
        /// </summary>
        public void ToLightViewModel(IDataModel model)
        {
            var sessionModel = model as Session;
            if (sessionModel != null)
            {
                ID = sessionModel.ssn_id;
                SessionID = sessionModel.ssn_session_id;
                TaskID = sessionModel.ssn_tsk_id;
                StartUTC = sessionModel.ssn_start_utc;
                EndUTC = sessionModel.ssn_end_utc;
                Area = sessionModel.ssn_area;
                FileID = sessionModel.ssn_file_id;
                Notes = sessionModel.ssn_notes;
                Crew = sessionModel.ssn_crew;
                Locked = sessionModel.ssn_locked;
                FieldZoneId = sessionModel.ssn_fzn_id;
                FieldGeoFeatureId = sessionModel.ssn_fgf_id;

                ConvertDisplayArea();
            }
        }
        /// <summary>
        /// Copies the task columns, then resolves display names and in-progress state. Like
        /// ToViewModel, it ignores a model of the wrong type.
        /// </summary>
        public void ToViewModelTask(IDataModel taskModel)
        {
            var taskTaskModel = taskModel as SessionTask;

            if (taskTaskModel != null)
            {
                TaskName = taskTaskModel.tsk_name;
                StsId = taskTaskModel.tsk_sts_id;
                TskType = taskTaskModel.tsk_type;
                FldId = taskTaskModel.tsk_fld_id;
                CropYear = taskTaskModel.tsk_crop_year;
                CfOperationTypeId = taskTaskModel.tsk_cf_operation_type_id;
                CfSubOperationTypeId = taskTaskModel.tsk_cf_sub_operation_type_id;
                Order = taskTaskModel.tsk_order;
                WorkOrderGroupId = taskTaskModel.tsk_work_order_group_id;
                OperationGroupId = taskTaskModel.tsk_operation_group_id;
                SessionTaskId = taskTaskModel.tsk_task_id;
                FieldReportId = taskTaskModel.tsk_frp_id;
                // The flag found through the parent operation group takes precedence. The task's
                // own column is used only when that lookup returns null. A null OperationGroupId
                // is passed as its default value.
                IsBrimeto = SessionTask.GetParentIsBrimetoFlag(OperationGroupId.GetValueOrDefault()) ??
                            taskTaskModel.tsk_is_brimeto;
                WorkOrderNumber = taskTaskModel.tsk_work_order_num;
                CreatorAccountId = taskTaskModel.tsk_login_id;
                Source = taskTaskModel.tsk_source;

                // The names use the global ViewModelBag.CropYear rather than the task's own
                // CropYear, so they follow the currently selected year.
                FieldName = GetFieldName(FldId, ViewModelBag.CropYear);
                GrowerName = GetGrowerNameOrFarmNameByFieldIdAndCropYear(FldId, ViewModelBag.CropYear);

                CheckForSessionsInProgress();
            }
        }

        /// <summary>
        /// Writes the session fields into an existing Session row. The Db conversions run before
        /// any field is copied, so whatever they update on this instance is what gets written. This
        /// mutates the view model, so calling it twice runs the conversions twice.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var sessionModel = model as Session;
            if (sessionModel != null)
            {
                ConvertDbDateTime();
                ConvertDbArea();

                sessionModel.ssn_id = ID;
                sessionModel.ssn_session_id = SessionID;
                sessionModel.ssn_tsk_id = TaskID;
                sessionModel.ssn_start_utc = StartUTC;
                sessionModel.ssn_end_utc = EndUTC;
                // Persists the hours computed from the local times, as in the Duration example
                // (2.5 for 08:00 to 10:30).
                sessionModel.ssn_duration = Duration;
                sessionModel.ssn_area = Area;
                sessionModel.ssn_file_id = FileID;
                sessionModel.ssn_notes = Notes;
                sessionModel.ssn_crew = Crew;
                sessionModel.ssn_locked = Locked;
                sessionModel.ssn_fzn_id = FieldZoneId;
                sessionModel.ssn_fgf_id = FieldGeoFeatureId;
            }
        }

        public void FromViewModelTask(IDataModel model)
        {
            var taskModel = model as SessionTask;
            if (taskModel != null)
            {
                taskModel.tsk_id = TaskID;
                taskModel.tsk_name = TaskName;
                // Saves the global crop year, not the CropYear property loaded from the task, so a
                // task edited under another selected year is moved to it.
                taskModel.tsk_crop_year = ViewModelBag.CropYear;
                taskModel.tsk_fld_id = FldId;
                taskModel.tsk_cf_operation_type_id = CfOperationTypeId;
                taskModel.tsk_cf_sub_operation_type_id = CfSubOperationTypeId;
                taskModel.tsk_sts_id = StsId;
                taskModel.tsk_type = TskType;
                taskModel.tsk_order = Order;
                taskModel.tsk_work_order_group_id = WorkOrderGroupId;
                taskModel.tsk_operation_group_id = OperationGroupId;
                taskModel.tsk_task_id = SessionTaskId;
                taskModel.tsk_frp_id = FieldReportId;
                taskModel.tsk_is_brimeto = IsBrimeto;
                taskModel.tsk_work_order_num = WorkOrderNumber;
                taskModel.tsk_login_id = CreatorAccountId;
                taskModel.tsk_source = Source;
            }
        }

        /// <summary>
        /// Returns a new Session filled from this instance. It runs the same conversions as the
        /// overload above.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var result = new Session();
            FromViewModel(result);
            return result;
        }

        /// <summary>
        /// Queries the task again by the current TaskID instead of returning the cached taskModel,
        /// so it reflects the stored row even after TaskID changes.
        /// </summary>
        public IDataModel GetSessionTaskDataModel()
        {
            var task = new SessionTask();
            return task.Get(TaskID);
        }

        #endregion

        /// <summary>
        /// Generates a new ID for a session and, unless only the session is cloned, a new task ID
        /// </summary>
        public void LeaseNewId(bool cloneSessionOnly = false)
        {
            // New rows get the next negative id for the table and a new GUID. Both are assigned
            // before any save, so the caller must lease before inserting.
            ID = Database.Instance.GetNextNegativeId("Session", "ssn_id");
            SessionID = Guid.NewGuid();
            // With cloneSessionOnly, TaskID and CreatorAccountId are kept, so the copy stays
            // attached to the same task.
            if (!cloneSessionOnly)
            {
                LeaseNewTaskId();
            }
        }
        private void LeaseNewTaskId()
        {
            TaskID = Database.Instance.GetNextNegativeId("SessionTask", "tsk_id");
            // The current account becomes the creator, which makes ViewOnly apply the creator
            // rules for this account.
            CreatorAccountId = ViewModelBag.AccountId;
        }

        /// <summary>
        /// Gets the object by the specified id
        /// </summary>
        /// <param name="id"></param>
        public void Get(int id)
        {
            // Loads only the session. Unlike the long overload it does not load the task, so task
            // fields such as TskType and WorkOrderGroupId stay as they were. An int argument
            // selects this overload.
            model = new Session().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// Gets the object by the specified id
        /// </summary>
        /// <param name="id"></param>
        public void Get(long id)
        {
            model = new Session().Get(id);
            ToViewModel(model);

            // Depends on TaskID having been set by ToViewModel above. Reversing these two steps
            // would load the task by a stale id.
            taskModel = new SessionTask().Get(TaskID);
            ToViewModelTask(taskModel);
        }

        /// <summary>
        /// Session-only light load: no task, no condition data, no date conversion.
        /// </summary>
        public void GetSession(long id)
        {
            model = new Session().Get(id);
            ToLightViewModel(model);
        }
        public void GetTask(long taskId)
        {
            taskModel = new SessionTask().Get(taskId);
            ToViewModelTask(taskModel);
        }

        void GetFieldId()
        {
            var task = SessionTask.GetAllByTaskId(TaskID);
            // Uses the first returned task. When none is found, FldId keeps its previous value.
            if (task != null && task.Count > 0)
            {
                FldId = task[0].tsk_fld_id;
            }
        }

        private string GetFieldName(int fieldId, int cropYear)
        {
            return FieldDetailLight.GetFieldNameByFieldIdAndCropYear(fieldId, cropYear);
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing matches. Each instance comes from
        /// the data-model constructor, so its child lists are not allocated.
        /// </summary>
        public static List<SessionViewModel> GetBySessionId(long sessionId)
        {
            var sessionModels = Session.GetBySessionId(sessionId);
            if (sessionModels != null && sessionModels.Count > 0)
            {
                
                return sessionModels.Select(x => new SessionViewModel(x)).ToList();
            }
            return null;
        }

        public static Dictionary<long, bool> GetIsViewOnlyForSessions(long[] sessionIds)
        {
            var sessionModels = Session.GetIsViewOnlyForSessions(sessionIds);
            if (sessionModels != null && sessionModels.Count > 0)
            {
                // The query can return several rows per session, so grouping and keeping the first
                // avoids a duplicate-key exception in ToDictionary. The value is only the stored
                // locked flag, not the full ViewOnly rules. No rows give an empty dictionary, not
                // null.
                return sessionModels.GroupBy(x => x.ssn_id).Select(x => x.First())
                    .ToDictionary(x => x.ssn_id, x => x.ssn_locked);
            }
            return new Dictionary<long, bool>();
        }

        /// <summary>
        /// Builds each result through Get with the row's ssn_id. Because ssn_id receives the long
        /// ID in FromViewModel, the long overload is chosen, so every session reloads its row and
        /// its task, which costs two queries per row.
        /// </summary>
        public static List<SessionViewModel> GetBySessionTaskId(long taskId)
        {
            var sessionModels = Session.GetBySessionTaskId(taskId);
            var sessions = new List<SessionViewModel>();
            foreach (var item in sessionModels)
            {
                var sessionViewModel = new SessionViewModel();
                sessionViewModel.Get(item.ssn_id);
                sessions.Add(sessionViewModel);
            }
            return sessions;
        }

        /// <summary>
        /// A null group id or a null query result gives an empty list.
        /// </summary>
        public static List<SessionViewModel> GetByOperationGroupId(Guid? operationGroupId)
        {
            var sessions = new List<SessionViewModel>();
            if (operationGroupId != null)
            {
                var operations = Session.GetByOperationGroupId(operationGroupId.Value);
                if (operations != null)
                {
                    foreach (var item in operations)
                    {
                        var sessionViewModel = new SessionViewModel();
                        sessionViewModel.Get(item.ssn_id);
                        sessions.Add(sessionViewModel);
                    }
                }
            }
            return sessions;
        }

        public static List<SessionViewModel> GetByWorkOrderId(Guid workOrderId)
        {
            var sessionModels = Session.GetByWorkOrderId(workOrderId);
            var sessions = new List<SessionViewModel>();
            foreach (var item in sessionModels)
            {
                var sessionViewModel = new SessionViewModel();
                sessionViewModel.Get(item.ssn_id);
                sessions.Add(sessionViewModel);
            }
            return sessions;
        }

        /// <summary>
        /// Builds task-only instances: each element carries task fields but no session fields, and
        /// its child lists stay null. It returns null, not an empty list, for a null id or no
        /// tasks.
        /// </summary>
        public static List<SessionViewModel> GetByWorkOrderGroupId(Guid? workOrderGroupId)
        {
            if (workOrderGroupId != null)
            {
                var sessionTasks = SessionTask.GetByWorkOrderGroupId(workOrderGroupId.Value);
                if (sessionTasks != null && sessionTasks.Count > 0)
                {

                    return sessionTasks.Select(x => new SessionViewModel(x)).ToList();
                }
            }
            return null;
        }

        public static List<SessionViewModel> GetBySessionWorkOrderGroupId(Guid? groupId)
        {
            var sessions = new List<SessionViewModel>();

            return sessions;

        }

        /// <summary>
        /// Collects every session under every task the query returns, flattened in task order.
        /// Tasks with no sessions contribute nothing.
        /// </summary>
        public static List<SessionViewModel> GetAllSessionsByCropYearAndFieldId(int cropYear, int farmId, int fieldId)
        {
            var sessions = new List<SessionViewModel>();
            var tasks = SessionTask.GetAllSessionsByCropYearAndFieldId(cropYear, farmId, fieldId);
            foreach (var t in tasks)
            {
                var operations = Session.GetBySessionTaskId(t.tsk_id);
                if (operations != null && operations.Count > 0)
                {
                    foreach (var o in operations)
                    {
                        var sessionViewModel = new SessionViewModel();
                        sessionViewModel.Get(o.ssn_id);
                        sessions.Add(sessionViewModel);
                    }
                }
            }
            return sessions;
        }

        /// <summary>
        /// Same flattening as GetAllSessionsByCropYearAndFieldId, with the tasks chosen by
        /// work-order type.
        /// </summary>
        public static List<SessionViewModel> GetAllWorkOrdersByCropYearAndType(int cropYear, int farmId,
            string workOrderType)
        {
            var sessions = new List<SessionViewModel>();
            var tasks = SessionTask.GetAllWorkOrdersByCropYearAndType(cropYear, farmId, workOrderType);
            foreach (var t in tasks)
            {
                var operations = Session.GetBySessionTaskId(t.tsk_id);
                if (operations != null && operations.Count > 0)
                {
                    foreach (var o in operations)
                    {
                        var sessionViewModel = new SessionViewModel();
                        sessionViewModel.Get(o.ssn_id);
                        sessions.Add(sessionViewModel);
                    }
                }
            }
            return sessions;
        }

        /// <summary>
        /// Same flattening, with the tasks chosen by crop year and field. The farm is not part of
        /// this query.
        /// </summary>
        public static List<SessionViewModel> GetAllWorkOrdersByFieldId(int cropYear, int fieldId)
        {
            var sessions = new List<SessionViewModel>();
            var tasks = SessionTask.GetAllWorkOrdersByFieldId(cropYear, fieldId);
            foreach (var t in tasks)
            {
                var operations = Session.GetBySessionTaskId(t.tsk_id);
                if (operations != null && operations.Count > 0)
                {
                    foreach (var o in operations)
                    {
                        var sessionViewModel = new SessionViewModel();
                        sessionViewModel.Get(o.ssn_id);
                        sessions.Add(sessionViewModel);
                    }
                }
            }
            return sessions;
        }

        public static List<int> GetAllFieldIdsByWorkOrderGroupId(Guid? groupId, int cropYear, int farmId)
        {
            var fieldIds = new List<int>();
            if (groupId != null)
            {
                // Fetches every "W" task for the year and farm and filters by group in memory. The
                // group id is not passed to the query.
                var tasks = SessionTask.GetAllWorkOrdersByCropYearAndType(cropYear, farmId, "W");
                if (tasks != null && tasks.Count > 0)
                {
                    // A field appears once per matching task, so the result can hold duplicates.
                    fieldIds = tasks.Where(x => x.tsk_work_order_group_id == groupId)
                        .Select(x => x.tsk_fld_id).ToList();
                }
            }

            return fieldIds;
        }

        public static List<int> GetAllFieldIdsByWorkOrderGroupIdAndStatus(Guid? groupId, int? statusId, int cropYear, int farmId, int fieldId)
        {
            var fieldIds = new List<int>();
            if (groupId != null)
            {
                var tasks =
                    SessionTask.GetAllPlannedWorkOrdersWithoutInProgressSessions(cropYear, farmId,
                        ViewModelBag.AccountId);
                if (tasks != null && tasks.Count > 0)
                {
                    // A null status is handled like the planned status, and matches tasks whose
                    // status is planned or null. Any other value needs an exact match.
                    if (statusId == WorkOrderStatus.InPlanned || statusId == null)
                    {
                        fieldIds = tasks.Where(x => x.tsk_work_order_group_id == groupId &&
                                                    (x.tsk_sts_id == WorkOrderStatus.InPlanned || x.tsk_sts_id == null))
                            .Select(x => x.tsk_fld_id)
                            .ToList();
                    }
                    else
                    {
                        fieldIds = tasks.Where(x => x.tsk_work_order_group_id == groupId && x.tsk_sts_id == statusId)
                            .Select(x => x.tsk_fld_id)
                            .ToList();
                    }
                }

                // we add the fieldId if specified because that's the field the task was created for, but it 
                // has no associated sessions
                if (!fieldIds.Contains(fieldId))
                {
                    // Added only when groupId is set. For example, a group with tasks on fields 5
                    // and 7 and fieldId 9 gives [5, 7, 9], and fieldId 7 leaves [5, 7] unchanged.
                    // Duplicates coming from the tasks themselves are not removed.
                    fieldIds.Add(fieldId);
                }
            }
            return fieldIds;
        }

        /// <summary>
        /// Returns the ids of the sessions matching the group, the current account and the status.
        /// A null group gives an empty list.
        /// </summary>
        public static List<long> GetAllSessionIdsByWorkOrderGroupId(Guid? groupId, int? statusId)
        {
            var sessionIds = new List<long>();
            if (groupId != null)
            {
                // A null statusId counts as status 1, as in GetAllFieldIdsByWorkOrderGroupIdAndStatus.
                var tasks = Session.GetAllPlannedWorkOrdersWithoutInProgressSessions(groupId.Value,
                    ViewModelBag.AccountId, statusId ?? 1);
                if (tasks != null && tasks.Count > 0)
                {
                    sessionIds = tasks.Select(x => x.ssn_id).ToList();
                }
            }
            return sessionIds;
        }

        /// <summary>
        /// Same per-row full load as GetBySessionTaskId, limited to one work-order group.
        /// </summary>
        public static List<SessionViewModel> GetWorkOrderByWorkOrderGroupId(Guid? groupId)
        {
            var results = new List<SessionViewModel>();
            if (groupId != null)
            {
                var sessionModels = Session.GetWorkOderByWorkOrderGroupId(groupId.Value);
                if (sessionModels != null && sessionModels.Count > 0)
                {
                    foreach (var s in sessionModels)
                    {
                        var sessionViewModel = new SessionViewModel();
                        sessionViewModel.Get(s.ssn_id);
                        results.Add(sessionViewModel);
                    }
                }
            }

            return results;
        }
        /// <summary>
        /// Never returns null. With a null group, or when no master copy exists, the result is a
        /// new blank instance from the parameterless constructor, so callers must check its fields
        /// and not test for null.
        /// </summary>
        public static SessionViewModel GetWorkOrderMasterCopyByWorkOrderGroupId(Guid? groupId)
        {
            SessionViewModel sessionViewModel = null;
            if (groupId != null)
            {
                var model = Session.GetWorkOrderMasterCopyByWorkOrderGroupId(groupId.Value);
                if (model != null)
                {
                    sessionViewModel = new SessionViewModel();
                    sessionViewModel.Get(model.ssn_id);
                }
            }
            if (sessionViewModel == null)
                sessionViewModel = new SessionViewModel();
            return sessionViewModel;
        }
    }
}
