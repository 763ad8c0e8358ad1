/*
 * Provides static lookups and checks for sessions and work orders, and the instance paths that
 * save a session with its related records. The lookups wrap Session and SessionTask queries; a
 * found work order row is turned into a loaded SessionViewModel through its ssn_id. The
 * IsMore…DataPresent checks query child collections in a fixed order and return true at the first
 * non-empty one. Insert writes the session row and then the task row. Update inserts whatever is
 * missing, saves session, task, condition and restriction, and then either only redates harvest
 * records or runs a full pass over child records, chosen by operation type, group and IsBrimeto.
 * The model and taskModel fields are created or loaded only when null and are reused after that.
 */
using System;
using System.Linq;
using Mitevex.Core.DataModel;


namespace Mitevex.Core.ViewModel
{
    public partial class SessionViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Returns null when the id is null or no original copy exists. Otherwise a new view model
        /// is filled by Get from the found row's ssn_id, so callers receive what Get loads rather
        /// than the raw row.
        /// </summary>
        public static SessionViewModel GetWorkOrderOriginalCopyByOperationGroupId(Guid? operationGroupId)
        {
            SessionViewModel vm = null;
            if (operationGroupId != null)
            {
                var workOrder = Session.GetWorkOrderOriginalCopyByOperationGroupId((Guid)operationGroupId);
                if (workOrder != null)
                {
                    vm = new SessionViewModel();
                    vm.Get(workOrder.ssn_id);
                }
            }

            return vm;
        }

        /// <summary>
        /// A null group id falls back to the current UTC time instead of signalling absence, so for
        /// the caller it looks the same as a real expiry at that instant.
        /// </summary>
        public static DateTime GetWorOrderOriginalExpiryDate(Guid? operationGroupId)
        {
            if(operationGroupId != null)
            {
                return Session.GetWorOrderOriginalExpiryDate((Guid)operationGroupId);
            }
            else
            {
                return DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Works like the original-copy lookup but asks for the cloned copy. A null id or no match
        /// gives null.
        /// </summary>
        public static SessionViewModel GetClonedWorkOrderCopyByOperationGroupId(Guid? operationGroupId)
        {
            SessionViewModel vm = null;
            if (operationGroupId != null)
            {
                var workOrder = Session.GetClonedWorkOrderCopyByOperationGroupId((Guid)operationGroupId);
                if (workOrder != null)
                {
                    vm = new SessionViewModel();
                    vm.Get(workOrder.ssn_id);
                }
            }

            return vm;
        }

        /// <summary>
        /// Passes the counting straight to SessionTask; how cropYear, farmId and statusId filter is
        /// decided there.
        /// </summary>
        public static int GetNumOrders(int cropYear, int farmId, int statusId)
        {
            return SessionTask.GetNumOrders(cropYear, farmId, statusId);
        }

        /// <summary>
        /// Also delegates to SessionTask, adding the work order group and the type string as
        /// filters.
        /// </summary>
        public static int GetNumOrdersByWorkOrderGroup(int cropYear, int farmId, Guid workOrderGroupId, string workOrderType)
        {
            return SessionTask.GetNumOrdersByWorkOrderGroup(cropYear, farmId, workOrderGroupId, workOrderType);
        }

        public static int GetNumPlannedWorkOrders(int cropYear, int farmId)
        {
            return SessionTask.GetNumPlannedWorkOrders(cropYear, farmId);
        }

        /// <summary>
        /// Checks the session's children in this order: seeds, fertilizers, pesticides, tank mixes,
        /// assets, implements, operators, other expenses, harvest data, guidance patterns, session
        /// photos and water. It returns true at the first non-empty list, so the later queries
        /// never run. It returns false only when all twelve are empty. Each query result has its
        /// Count read directly, so each must return a list rather than null.
        /// </summary>
        public static bool IsMoreDataPresent(long id)
        {
            bool result = false;
            var seeds = Session.GetSeeds(id);
            if (seeds.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var fertilizer = Session.GetFertilizers(id);
            if (fertilizer.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var pesticides = Session.GetPesticides(id);
            if (pesticides.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var tankMixes = Session.GetTankMixes(id);
            if (tankMixes.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var assets = Session.GetAssets(id);
            if (assets.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var implement = Session.GetImplements(id);
            if (implement.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var operators = Session.GetOperators(id);
            if (operators.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var otherExp = Session.GetOtherExpenses(id);
            if (otherExp.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var harvestDatas = Session.GetFieldHarvestDatas(id);
            if (harvestDatas.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var guidancePatterns = Session.GetGuidancePatterns(id);
            if (guidancePatterns.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }

            // Photos are looked up through FarmFile under the farm master id held in ViewModelBag,
            // with the session id narrowed to int for that call.
            var environmentPhotos = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, (int)id, "SESSION_PHOTO");
            if (environmentPhotos.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var waterdetail = Session.GetWater(id);
            if (waterdetail.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            return result;

        }

        /// <summary>
        /// Asks whether the session holds data other than record id of the kind named by parent.
        /// For "Seed" it checks seeds except id, then all fertilizers. "Fertilizer" does the
        /// reverse. "OtherExpense" checks other expenses except id, then any seed, fertilizer or
        /// harvest data. "Harvest" checks only the other harvest records. Any other parent,
        /// including null, matches no case and goes straight to the shared checks. Example: parent
        /// "Seed", id 5, and the session holds only seed 5; the filtered list is empty, fertilizers
        /// are empty, and the result is false if the shared lists are empty too. With the default
        /// id of 0, only records whose id is 0 are excluded.
        /// </summary>
        public static bool IsMoreDataPresent(long sessionId,string parent,int id=0)
        {
            bool result = false;
            switch(parent)
            {
                case "Seed":
                    var seedDetail = Session.GetSeeds(sessionId).Where(x => x.sed_id != id).ToList();
                    if (seedDetail.Count == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        return true;
                    }
                    var fertilizer = Session.GetFertilizers(sessionId);
                    if (fertilizer.Count == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        return true;
                    }
                    break;
                case "Fertilizer":
                    var ferDetail = Session.GetFertilizers(sessionId).Where(x=>x.spa_id != id).ToList();
                    if(ferDetail.Count == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        return true;
                    }
                     var seed = Session.GetSeeds(sessionId);
                    if (seed.Count == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        return true;
                    }
                    break ;
                case "OtherExpense":
                    var otherDetail = Session.GetOtherExpenses(sessionId).Where(x => x.exp_id != id).ToList();
                    if (otherDetail.Count == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        return true;
                    }
                    // These three lists are queried whole, with no exclusion. The short-circuit ||
                    // stops querying at the first non-empty one.
                    if (Session.GetSeeds(sessionId).Count > 0 || Session.GetFertilizers(sessionId).Count > 0 || Session.GetFieldHarvestDatas(sessionId).Count > 0)
                    {
                        return true;
                    }
                    break;
                case "Harvest":
                    var harvestDetail = Session.GetFieldHarvestDatas(sessionId).Where(x => x.fhd_id != id).ToList();
                    if (harvestDetail.Count == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        return true;
                    }
                    break;
            }
            
            // Reached when the parent case found nothing or no case matched. These checks apply to
            // every parent value; other expenses are not among them, and harvest data is looked at
            // only in the OtherExpense and Harvest cases.
            var pesticides = Session.GetPesticides(sessionId);
            if (pesticides.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var tankMixes = Session.GetTankMixes(sessionId);
            if (tankMixes.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var assets = Session.GetAssets(sessionId);
            if (assets.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var implement = Session.GetImplements(sessionId);
            if (implement.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var operators = Session.GetOperators(sessionId);
            if (operators.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var guidancePatterns = Session.GetGuidancePatterns(sessionId);
            if (guidancePatterns.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }

            var environmentPhotos = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, (int)sessionId, "SESSION_PHOTO");
            if (environmentPhotos.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var waterdetail = Session.GetWater(sessionId);
            if (waterdetail.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            return result;
        }

        /// <summary>
        /// Narrower check over materials only: seeds, fertilizers, pesticides and water, in that
        /// order, returning true at the first non-empty list.
        /// </summary>
        public static bool IsMoreMaterialDataPresent(long id)
        {
            bool result = false;
            var seeds = Session.GetSeeds(id);
            if (seeds.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var fertilizer = Session.GetFertilizers(id);
            if (fertilizer.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var pesticides = Session.GetPesticides(id);
            if (pesticides.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            var waterdetail = Session.GetWater(id);
            if (waterdetail.Count == 0)
            {
                result = false;
            }
            else
            {
                return true;
            }
            return result;

        }

        /// <summary>
        /// Reads the stored row through a new Session instance. A null id, a missing row or a
        /// result that is not a Session (via the as cast) all count as unlocked.
        /// </summary>
        public static bool IsLocked(long? id)
        {
            if (id != null)
            {
                var ssn = new Session().Get((long)id) as Session;
                if (ssn != null)
                {
                    return ssn.ssn_locked;
                }
            }
            return false;
        }

        /// <summary>
        /// A null task passes. Only a non-null task whose TaskName is null or empty fails; a name
        /// of spaces passes, since IsNullOrEmpty is used.
        /// </summary>
        public static bool TaskNameValidation(SessionViewModel task)
        {
            if (task != null)
            {
                if (string.IsNullOrEmpty(task.TaskName))
                {
                    return false;
                }
            }
            return true;        
        }

        /// <summary>
        /// The material required depends on operation type. Types 1 and 2 need at least one
        /// fertilizer or pesticide, type 3 at least one seed, and type 7 at least one water record;
        /// every other type passes. Example: type 1 with two pesticides and no fertilizer returns
        /// true. The Get calls run before each test so the collections are filled first. workOrder
        /// must not be null, since its type is read straight away.
        /// </summary>
        public static bool WorKOrderMaterialValidation(SessionViewModel workOrder)
        {
            switch (workOrder.CfOperationTypeId)
            {
                case 1:
                case 2:
                    workOrder.GetFertilizers();
                    workOrder.GetPesticides();

                    if (!workOrder.Fertilizers.Any() && !workOrder.Pesticides.Any())
                    {
                        return false;
                    }
                    break;

                case 3:
                    workOrder.GetSeeds();

                    if (!workOrder.Seeds.Any())
                    {
                        return false;
                    }
                    break;

                case 7:
                    workOrder.GetWater();

                    if (!workOrder.water.Any())
                    {
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// The session row is written before the task row, and the analytics call runs only after
        /// both inserts have returned.
        /// </summary>
        public void Insert()
        {
            InsertSession();
            InsertSessionTask();

            WorkOrderAnalytics.WorkOrderCreated(this);
        }

        /// <summary>
        /// A data model is created only when none is held; an existing one is reused and
        /// overwritten with the view model's values before Insert.
        /// </summary>
        void InsertSession()
        {
            if (model == null)
            {
                model = new DataModel.Session();
            }
            FromViewModel(model);
            model.Insert();
        }

        /// <summary>
        /// Follows the same rule for the task row: taskModel is created only when null, filled from
        /// the view model, then inserted.
        /// </summary>
        void InsertSessionTask()
        {
            if (taskModel == null)
            {
                taskModel = new SessionTask();
            }
            FromViewModelTask(taskModel);
            taskModel.Insert();
        }

        /// <summary>
        /// If no session row exists yet, the full Insert runs first (session, task and analytics),
        /// and both rows are then updated straight away. Condition, restriction and child records
        /// are left alone here, unlike in Update.
        /// </summary>
        public void UpdateSessionAndSessionTaskOnly()
        {
            var s = new DataModel.Session();
            if (s.Get(ID) == null)
            {
                this.Insert();
            }

            if(model == null)
            {
                // Loaded only when not already held. After the Insert above, model is already set,
                // so the inserted instance is the one updated.
                model = s.Get(ID);
            }
            this.FromViewModel(model);
            model.Update();

            /*
             * Update session task
             */
            if(taskModel == null)
            {
                // When no task model is held, TaskID selects the task row to load.
                taskModel = (new SessionTask()).Get(this.TaskID);
            }
            this.FromViewModelTask(taskModel);
            taskModel.Update();
        }

        /// <summary>
        /// Full save. When the session row is missing, insertSessionOnly acts as a one-shot flag:
        /// it writes only the session row and is cleared, so later calls take the normal Insert
        /// path. Then the session and task rows are updated, condition and restriction are inserted
        /// or updated, and child records are handled by one of the two branches below.
        /// </summary>
        public void Update()
        {
            var s = new DataModel.Session();
            if (s.Get(ID) == null)
            {
                if (insertSessionOnly)
                {
                    insertSessionOnly = false;
                    InsertSession();
                }
                else
                {
                    this.Insert();
                }
                
            }

            if (model == null)
            {
                model = s.Get(ID);
            }
            this.FromViewModel(model);
            model.Update();

            /*
             * Update session task
             */
            if (taskModel == null)
            {
                taskModel = (new SessionTask()).Get(this.TaskID);
            }
            this.FromViewModelTask(taskModel);
            taskModel.Update();

            #region update/insert session condition/restriction
            /*
             * Update session condition
             */
            if(this.Condition.SessionID == 0)
            {
                // A SessionID of 0 marks a condition not yet stored, so it is linked to this
                // session and inserted; any other value is updated in place. The restriction below
                // follows the same rule.
                this.Condition.SessionID = this.ID;
                this.Condition.Insert();
            }
            else
            {
                this.Condition.Update();
            }

            if(this.ConditionRestriction.SessionID == 0)
            {
                this.ConditionRestriction.SessionID = this.ID;
                this.ConditionRestriction.Insert();
            }
            else
            {
                this.ConditionRestriction.Update();
            }
            #endregion

            // Work orders whose operation type is not 1, 2, 3 or 7, that belong to a work order
            // group and are not from Brimeto, only have their harvest records redated. Every other
            // session gets the full pass over product application, seeds, fertilizers, pesticides,
            // harvest and material order below.
            if (CfOperationTypeId != 1
                && CfOperationTypeId != 2
                && CfOperationTypeId != 7
                && CfOperationTypeId != 3
                && WorkOrderGroupId != null
                && !IsBrimeto)
            {
                // Redate-only path: each harvest record takes the local end time when an end is
                // set, and is saved in either case.
                this.GetHarvests();
                foreach (var harvestData in HarvestDatas)
                {
                    // DateTime.MinValue in EndUTC means no end time was recorded. Dates are then
                    // left as they were, but records are still saved.
                    if (!EndUTC.Equals(DateTime.MinValue))
                    {
                        harvestData.Date = EndDateTimeLocal;
                    }
                    harvestData.Update();
                }
            }
            else
            { 
                // The session's own product application takes precedence. The one held in
                // ViewModelBag is used only when the session has none with a non-zero Id; when
                // neither qualifies, no product application is written.
                if (ProductApp != null && ProductApp.Id != 0)
                {
                    SetProductApplicationValues(ProductApp);
                }
                else if (ViewModelBag.CurrentProductApp != null && ViewModelBag.CurrentProductApp.Id != 0)
                {
                    SetProductApplicationValues(ViewModelBag.CurrentProductApp);
                }
            
                // Each seed gets the end date and the task type when those are set. It gets this
                // session's ID only when it has no SessionId, so a seed that already has one keeps
                // it.
                this.GetSeeds();
                foreach (var seed in Seeds)
                {
                    if (!EndUTC.Equals(DateTime.MinValue))
                    {
                        seed.Date = EndDateTimeLocal;
                    }
                    if (TskType != null)
                    {
                        seed.Type = TskType;
                    }

                    if (!seed.SessionId.HasValue)
                    {
                        seed.SessionId = ID;
                    }
                    seed.Update();
                }

                this.GetFertilizers();
                foreach (var soilPlacementActualLight in Fertilizers)
                {
                    // Each item in Fertilizers is used only for its Id. The full record is loaded
                    // into a new SoilPlacementActualViewModel, and that object is changed and
                    // saved with the same date, type and session rules as the seeds.
                    var soilPlacementActual = new SoilPlacementActualViewModel();

                    soilPlacementActual.Get(soilPlacementActualLight.Id);
                    if (!EndUTC.Equals(DateTime.MinValue))
                    {
                        soilPlacementActual.Date = EndDateTimeLocal;
                    }
                    if (TskType != null)
                    {
                        soilPlacementActual.Type = TskType;
                    }
                    if (!soilPlacementActual.SessionId.HasValue)
                    {
                        soilPlacementActual.SessionId = ID;
                    }
                    soilPlacementActual.Update();
                }

                this.GetPesticides();
                // Pesticides receive only the task type; their dates and session link are not
                // changed here.
                foreach (var pesticideApplication in Pesticides)
                {
                    if (TskType != null)
                    {
                        pesticideApplication.Type = TskType;
                    }
                    pesticideApplication.Update();
                }

                this.GetHarvests();
                // In this branch a grouped work order that is not from Brimeto has its harvest
                // records deleted rather than updated. Only ungrouped sessions or Brimeto ones
                // keep harvest data, redated to the session end.
                if (WorkOrderGroupId != null && !IsBrimeto)
                {
                    // Deleting rather than updating means a grouped, non-IsBrimeto session of
                    // types 1, 2, 3 or 7 is left with no harvest records after saving.
                    foreach (var harvestData in HarvestDatas)
                    {
                        harvestData.Delete();
                    }
                }
                else
                {
                    foreach (var harvestData in HarvestDatas)
                    {
                        if (!EndUTC.Equals(DateTime.MinValue))
                        {
                            harvestData.Date = EndDateTimeLocal;
                        }
                        harvestData.Update();
                    }
                }
                // The material records are reloaded and then passed, with this view model and 4,
                // to OrderSessionMaterials.
                this.GetSessionMaterials();
                SessionMaterialViewModel.OrderSessionMaterials(this, 4);
            }
        }

        /// <summary>
        /// Copies the session's local start and end, notes, growth stage, sky conditions, wind
        /// direction, display area and ID onto the given product application and saves it.
        /// </summary>
        private void SetProductApplicationValues(ProductApplicationDetailViewModel productApp)
        {
            productApp.DatetimeStart = StartDateTimeLocal;
            productApp.DatetimeEnd = EndDateTimeLocal;
            productApp.ApplicatorComments = Notes;
            productApp.CropStage = Condition.GrowthStage;
            productApp.Weather = Condition.SkyConditions;
            // Wind direction is written only when the condition has one, so a missing direction
            // leaves the product application's current value in place.
            if (Condition.WindDirection != null)
            {
                // Constants.GetWindDirection converts the stored numeric direction into the form
                // the product application holds.
                productApp.WindDirection = Constants.GetWindDirection((int)Condition.WindDirection);
            }
            productApp.DatetimeStart = StartDateTimeLocal;
            productApp.DatetimeEnd = EndDateTimeLocal;
            productApp.DisplayArea = DisplayArea;
            productApp.SessionID = ID;
            productApp.Update();
        }

    }
}
