/*
 * Drives the life of the sessions that make up one multi-session work order, and builds the
 * summaries shown for them. Join and resume clone a session into a new in-progress row. Pause and
 * complete close the current row: they stamp its end time and operator and asset durations, then
 * mark its materials and expenses as actual. Cancel runs on a background task behind a progress
 * dialog. State is shared through ViewModelBag, which these methods read and write: SessionId,
 * SessionHarvestId, FieldHarvestId, CurrentProductApp and a temporarily swapped CropYear.
 * GetMaterialsSummary loads session areas once and passes them to four per-material aggregators,
 * each of which merges rows into entries and returns its cost per area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.Util
{
    /// <summary>
    /// Every method is static and keeps no fields of its own; the tsk_type codes "W", "I" and "A"
    /// used as literals here are the values listed in SessionDetailsType at the end.
    /// </summary>
    public static class MultiSessionWOHelper
    {
        /// <summary>
        /// Clones the given session into a new in-progress row for the same operation group, saves
        /// it and makes it the current session in ViewModelBag. Unlike ResumeSession, operators are
        /// copied only when asked, because copyAllOperators defaults to false here.
        /// </summary>
        public static SessionViewModel JoinSession(SessionViewModel currentSession, bool copyAllOperators = false)
        {
            // Clone takes combineId by ref, but its value after the call is not read in this
            // method.
            var combineId = 0;
            // The field of the current screen wins over the session's own field. For example, with
            // CurrentField.Id 42 and currentSession.FldId 7, the clone is made for and saved with
            // field 42.
            var fieldId = currentSession.FldId;
            if (ViewModelBag.CurrentField != null)
                fieldId = ViewModelBag.CurrentField.Id;

            // Same Clone call as in ResumeSession except the third-from-last flag, which is false
            // here and true there; materials are passed as WorkOrderMaterials.None.
            var newSession = currentSession.Clone(fieldId, currentSession, ref combineId, WorkOrderMaterials.None, null, true, true, false, false);
            if (copyAllOperators)
                newSession.CloneOperators(currentSession);
            // Keeping the OperationGroupId ties the new row to the same work order, so the
            // per-group counts and lookups below include it.
            newSession.OperationGroupId = currentSession.OperationGroupId;
            newSession.FldId = fieldId;
            newSession.TskType = "I";
            // EndDateTimeLocal of DateTime.MaxValue marks the row as open; pause and complete
            // later overwrite it with the real end time.
            newSession.StsId = (int)SessionStatusEnum.InProgress;

            newSession.StartDateTimeLocal = DateTime.Now;
            newSession.EndDateTimeLocal = DateTime.MaxValue;
            // The row is saved before CheckForSessionsInProgress runs and before its ID is copied
            // into ViewModelBag.SessionId.
            newSession.Update();

            newSession.CheckForSessionsInProgress();
            ViewModelBag.SessionId = newSession.ID;
            ViewModelBag.CurrentProductApp = newSession.ProductApp;
            // SessionHarvestId falls back to 0 when the clone carries no harvest rows, so it never
            // keeps a value from an earlier session.
            if (newSession.SessionHarvests != null && newSession.SessionHarvests.Count > 0)
                ViewModelBag.SessionHarvestId = newSession.SessionHarvests[0].snh_id;
            else ViewModelBag.SessionHarvestId = 0;

            // A harvest session with no harvest row gets one here. The new record and its field
            // harvest data are added to the in-memory lists so the returned session matches what
            // was stored, and SessionHarvestId is pointed at it.
            if (newSession.CfOperationTypeId == OperationType.Harvest && newSession.SessionHarvests.Count == 0)
            {
                //insert session harvest
                var sessionHarvest = SessionHarvest.InsertNewSessionHarvest(newSession);
                var harvestDataModel = new FieldHarvestDataViewModel();
                // Field harvest data is filled from the new session harvest and the task held in
                // ViewModelBag.CurrentSessionTask.
                harvestDataModel.GetFieldHarvestData(sessionHarvest, ViewModelBag.CurrentSessionTask);
                newSession.HarvestDatas.Add(harvestDataModel);
                newSession.SessionHarvests.Add(sessionHarvest);
                ViewModelBag.SessionHarvestId = newSession.SessionHarvests[0].snh_id;
            }
            // Analytics records a start when the signed-in account created the session, and a join
            // otherwise.
            if (newSession.CreatorAccountId == ViewModelBag.AccountId)
                WorkOrderAnalytics.StartWorkOrder(newSession);
            else
                WorkOrderAnalytics.JoinWorkOrder(newSession);

            return newSession;
        }

        /// <summary>
        /// Closes the open row as paused. The status and end time are saved first, then each
        /// operator and asset gets the elapsed hours, then the whole session is saved. For example,
        /// a session started at 08:00 and paused at 10:20 gives each a Duration of 2.33.
        /// </summary>
        public static SessionViewModel PauseSession(SessionViewModel currentSession)
        {
            currentSession.StsId = (int)SessionStatusEnum.Paused;
            currentSession.EndDateTimeLocal = DateTime.Now;
            currentSession.UpdateSessionAndSessionTaskOnly();
            SetSessionOperatorDuration(currentSession);
            SetSessionAssetDuration(currentSession);
            currentSession.Update();
            currentSession.CheckForSessionsInProgress();
            // Seeds, fertilizers and pesticides of the session are retyped "A", the same code as
            // the SessionDetailsType.Actual row type.
            UpdateMaterialType(currentSession, "A");

            // Other expenses stored against this session ID are also turned into actuals, each
            // dated today instead of the pause time.
            var otherExpenses = Session.GetOtherExpenses(currentSession.ID);
            foreach (var item in otherExpenses)
            {
                item.exp_type = "A";
                item.exp_date = DateTime.Today;
                item.Update();
            }
            WorkOrderAnalytics.PauseWorkOrder(currentSession);
            // Field harvest data is written after analytics. FieldHarvestId is set only when
            // harvest data exists; otherwise it keeps its previous value.
            currentSession.InsertFieldHarvestData();
            if (currentSession.HarvestDatas != null && currentSession.HarvestDatas.Count > 0)
                ViewModelBag.FieldHarvestId = currentSession.HarvestDatas[0].Id;

            return currentSession;
        }

        /// <summary>
        /// Starts a new in-progress row cloned from a paused one, with operators copied by default.
        /// The paused row stays as the record of the earlier stretch of work.
        /// </summary>
        public static SessionViewModel ResumeSession(SessionViewModel currentSession, bool copyAllOperators = true)
        {
            // The source row's status is set to InProgress in memory here and saved by
            // UpdateSessionAndSessionTaskOnly further down, after the clone is prepared.
            currentSession.StsId = (int)SessionStatusEnum.InProgress;
            var combineId = 0;
            var resumedSession = currentSession.Clone(currentSession.FldId, currentSession, ref combineId, WorkOrderMaterials.None, null, true, true, true, false);
            if (copyAllOperators)
                resumedSession.CloneOperators(currentSession);
            resumedSession.TaskID = currentSession.TaskID;
            resumedSession.CreatorAccountId = currentSession.CreatorAccountId;
            // A fresh Guid gives the resumed row its own SessionID instead of the one the clone
            // may carry from the source.
            resumedSession.SessionID = Guid.NewGuid();
            resumedSession.StartDateTimeLocal = DateTime.Now;
            resumedSession.EndDateTimeLocal = DateTime.MaxValue;
            resumedSession.StsId = (int)SessionStatusEnum.InProgress;
            resumedSession.TskType = "I";
            // This flag is set on the clone before its Update call at the end of the method.
            resumedSession.insertSessionOnly = true;

            // Set duration to zero, when session is resumed.
            var sessionOperator = GetCurrentSessionOperator(resumedSession);
            // The operator is looked up for the creator and the clone's current ID. It is null
            // when the clone has no Operators list or no match, and then no duration is reset.
            if (sessionOperator != null)
            {
                sessionOperator.Duration = 0;
                sessionOperator.Update();
            }

            // The source row's status change is saved before the resumed row itself is written.
            currentSession.UpdateSessionAndSessionTaskOnly();

            resumedSession.Update();
            ViewModelBag.SessionId = resumedSession.ID;
            ViewModelBag.CurrentProductApp = resumedSession.ProductApp;
            if (resumedSession.SessionHarvests != null && resumedSession.SessionHarvests.Count > 0)
                ViewModelBag.SessionHarvestId = resumedSession.SessionHarvests[0].snh_id;
            else ViewModelBag.SessionHarvestId = 0;

            // Analytics is told after ViewModelBag already points at the resumed session and its
            // first harvest row, or 0.
            WorkOrderAnalytics.ResumeWorkOrder(resumedSession);
            return resumedSession;
        }

        /// <summary>
        /// Ends the open row for good. Like PauseSession, it sets the status, end time and
        /// durations, but it also turns the row type into "A" (actual) and does not retype the
        /// materials.
        /// </summary>
        public static SessionViewModel CompleteSession(SessionViewModel currentSession)
        {
            currentSession.StsId = (int)SessionStatusEnum.Complete;
            currentSession.EndDateTimeLocal = DateTime.Now;
            currentSession.TskType = "A";
            // Status, end time and type are saved before durations are computed, and the full
            // Update follows the durations, the same order as in PauseSession.
            currentSession.UpdateSessionAndSessionTaskOnly();
            SetSessionOperatorDuration(currentSession);
            SetSessionAssetDuration(currentSession);
            currentSession.Update();
            currentSession.CheckForSessionsInProgress();
            currentSession.InsertFieldHarvestData();
            if (currentSession.HarvestDatas != null && currentSession.HarvestDatas.Count > 0)
                ViewModelBag.FieldHarvestId = currentSession.HarvestDatas[0].Id;
            WorkOrderAnalytics.CompleteWorkOrder(currentSession);
            // Other expenses are converted to actuals only after analytics has recorded the
            // completion, which is the reverse of PauseSession's order.
            var otherExpenses = Session.GetOtherExpenses(currentSession.ID);
            foreach (var item in otherExpenses)
            {
                item.exp_type = "A";
                item.exp_date = DateTime.Today;
                item.Update();
            }
            return currentSession;
        }
        /// <summary>
        /// Resets the row type to "I" and then resumes it through ResumeSession, so operators are
        /// copied by that method's default.
        /// </summary>
        public static SessionViewModel MoveSessionBackToInProgress(SessionViewModel currentSession)
        {
            currentSession.TskType = "I";
            return ResumeSession(currentSession);
        }

        /// <summary>
        /// Resets the row type to "I" before pausing. PauseSession's first save then stores "I"
        /// along with the Paused status.
        /// </summary>
        public static SessionViewModel MoveSessionBackToPause(SessionViewModel currentSession)
        {
            currentSession.TskType = "I";
            return PauseSession(currentSession);
        }

        /// <summary>
        /// Cancels each record in list order, one after another, on a thread-pool task. The loading
        /// progress bar is shown before the work starts and hidden after it ends, and the same
        /// creatorId is used for every record.
        /// </summary>
        public static async Task CancelWorkorders(List<SessionViewModel> workOrderGroupRecords, int creatorId)
        {
            var resourceResolver = ServiceLocator.Resolve<IResourceResolver>();
            var _dialogService = ServiceLocator.Resolve<IDialogService>();
            _dialogService.ShowProgressBar(null, resourceResolver.GetString("loading"));

            await Task.Run(() =>
            {
                foreach (var record in workOrderGroupRecords)
                {
                    CancelWO(record, creatorId);
                }
            });

            _dialogService.HideProgressProgressBar();
        }

        /// <summary>
        /// Single-record form of CancelWorkorders, with the same progress bar handling around one
        /// CancelWO call.
        /// </summary>
        public static async Task CancelWorkorder(SessionViewModel currentSession, int creatorId)
        {
            var resourceResolver = ServiceLocator.Resolve<IResourceResolver>();
            var _dialogService = ServiceLocator.Resolve<IDialogService>();
            _dialogService.ShowProgressBar(null, resourceResolver.GetString("loading"));

            await Task.Run(() =>
            {
                CancelWO(currentSession, creatorId);
            });

            _dialogService.HideProgressProgressBar();
        }

        /// <summary>
        /// Cancels one session. ViewModelBag.CropYear is switched to the session's crop year for
        /// the duration and put back at the end, so the calls in between run against that year.
        /// </summary>
        private static void CancelWO(SessionViewModel currentSession, int creatorId)
        {
            var cropYear = ViewModelBag.CropYear;
            ViewModelBag.CropYear = currentSession.CropYear;
            WorkOrderAnalytics.CancelWorkOrder(currentSession);

            //if the workorder is not yet started, mark the workorder cancelled
            if (currentSession.TskType == "W")
            {
                // A work order row ("W") is cancelled only while it is still Ready; a W row in any
                // other state is left unchanged.
                if (currentSession.StsId == (int)SessionStatusEnum.Ready)
                {
                    currentSession.StsId = (int)SessionStatusEnum.Cancelled;
                    currentSession.UpdateSessionAndSessionTaskOnly();
                }
            }
            else
            {
                //Is there any other session that was completed
                var lstSessConugated = SessionViewModel.GetByOperationGroupId(currentSession.OperationGroupId)
                 .Where(x => x.TskType != "W").GroupBy(x => x.CreatorAccountId).Select(x => x).ToList();
                // The non-W sessions of the group were grouped by CreatorAccountId, and
                // nextControllingSession becomes the first session in creatorId's group. It stays
                // null when that creator has no such session, and then nothing is changed.
                SessionViewModel nextControllingSession = null;
                foreach (var sessGrp in lstSessConugated)
                {
                    if (sessGrp.Key == creatorId)
                    {
                        nextControllingSession = sessGrp.FirstOrDefault();
                        break;
                    }
                }
                // Only the one session found for creatorId is deleted per call, even when that
                // creator has several rows in the group.
                if (nextControllingSession != null)
                {

                    // Count is the number of creators, not sessions. When creatorId is the only
                    // creator with non-W rows, the group's W row is set back to Ready. For
                    // example, with creators 5 and 9 both holding rows, cancelling for 5 deletes
                    // one of 5's rows and leaves the W row as it is.
                    if (lstSessConugated.Count == 1)
                    {
                        //change the controlling session to workorder
                        var workOrderSession = SessionViewModel.GetByOperationGroupId(nextControllingSession.OperationGroupId).Where(x => x.TskType == "W").Select(x => x).FirstOrDefault();
                        if (workOrderSession != null)
                        {
                            workOrderSession.StsId = (int)SessionStatusEnum.Ready;
                            workOrderSession.UpdateSessionAndSessionTaskOnly();
                        }
                    }
                    // The session is deleted first and then its task; the true flag is passed
                    // straight to DeleteSessionTask.
                    nextControllingSession.DeleteCurrentSession();
                    nextControllingSession.DeleteSessionTask(true);
                }
            }
            // Restores the crop year saved on entry, in both the W and the non-W path.
            ViewModelBag.CropYear = cropYear;
        }

        public static int GetTotalSessionsCount(Guid operationGroupId)
        {
            return SessionTask.GetTotalSessionsCount(operationGroupId);
        }

        public static int GetTotalActualSessionsCount(long tskId)
        {
            return SessionTask.GetTotalActualSessionsCount(tskId);
        }

        /// <summary>
        /// A null stsId is passed on as 0.
        /// </summary>
        public static int GetSessionsCountByType(Guid operationGroupId, int? stsId)
        {
            return SessionTask.GetSessionsCountByType(operationGroupId, stsId.GetValueOrDefault());
        }

        /// <summary>
        /// Builds the status text for a group. When no session is running or paused and every
        /// session has the given status, it returns the "done" text with that count. When none is
        /// running or paused in any other case, it returns an empty string. Otherwise it returns
        /// the "in progress" text with running plus paused over the total.
        /// </summary>
        public static string GetInProgressSessionStatusInfo(Guid operationGroupId, int? stsId)
        {
            var totalSessionsCount = GetTotalSessionsCount(operationGroupId);
            int actualStsIdVal;
            var inprogressStatusCount = GetSessionsCountByType(operationGroupId, (int)SessionStatusEnum.InProgress);
            var pausedStatusCount = GetSessionsCountByType(operationGroupId, (int)SessionStatusEnum.Paused);
            // For InProgress, Paused and Ready, the count used is running plus paused together.
            // For example, with 4 sessions, 1 running and 1 paused, actualStsIdVal is 2 and the
            // text shows 2 of 4.
            if (stsId == (int)SessionStatusEnum.InProgress || stsId == (int)SessionStatusEnum.Paused || stsId == (int)SessionStatusEnum.Ready)
                actualStsIdVal = inprogressStatusCount + pausedStatusCount;
            else
                actualStsIdVal = GetSessionsCountByType(operationGroupId, stsId);
            // "Done" needs a non-empty group whose whole count has the status. With stsId
            // Complete, 3 sessions and 3 complete, the result is the done text with 3. With stsId
            // InProgress and nothing running, actualStsIdVal is 0 and never equals a non-zero
            // total, so the method falls through to the empty string.
            if (totalSessionsCount != 0)
            {
                if (pausedStatusCount == 0 && inprogressStatusCount == 0 && totalSessionsCount == actualStsIdVal)
                    return string.Format(CommonExtensions.CoreTranslate("doneWorkOrderStatus"), actualStsIdVal);
            }
            if (pausedStatusCount == 0 && inprogressStatusCount == 0)
                return string.Empty;
            return string.Format(CommonExtensions.CoreTranslate("inprogessWorkOrderStatus"), inprogressStatusCount + pausedStatusCount, totalSessionsCount);
        }

        /// <summary>
        /// The done text is shown only for more than one actual session; a task with one or none
        /// gets an empty string.
        /// </summary>
        public static string GetMultiSessionActualRecordsStatusInfo(long tskId)
        {
            var totalActualSessionsCount = GetTotalActualSessionsCount(tskId);
            if (totalActualSessionsCount > 1)
                return string.Format(CommonExtensions.CoreTranslate("doneWorkOrderStatus"), totalActualSessionsCount);

            return string.Empty;
        }

        /// <summary>
        /// Picks the session to open for a creator in a group and returns its ssn_id and
        /// tsk_fld_id. It tries, in order: the creator's latest paused "I" row, then the creator's
        /// latest running "I" row, then (only if the group has no "I" row from anyone) the
        /// creator's latest completed "A" row by end time, and finally the group's W row. It
        /// returns null when none is found or the group has no sessions.
        /// </summary>
        public static Tuple<long, int> GetCurrentSession(Guid? operationGroupId, int? creatorAccountId)
        {
            var sessGrps = WorkOrderSummaryModel.GetAllSessionsByOperationGroupId(operationGroupId);
            if (sessGrps != null && sessGrps.Count > 0)
            {
                // Paused rows are checked before running ones, so a creator with both gets the
                // latest paused row.
                var currentSession = sessGrps.Where(x => x.tsk_login_id == creatorAccountId
                                                         && x.tsk_type == "I"
                                                         && x.tsk_sts_id == (int)SessionStatusEnum.Paused)
                                                        .OrderByDescending(x => x.ssn_start_utc)
                                                        .FirstOrDefault();
                if (currentSession != null)
                    return new Tuple<long, int>(currentSession.ssn_id, currentSession.tsk_fld_id);

                var otherSession = sessGrps.Where(x => x.tsk_login_id == creatorAccountId
                                                     && x.tsk_type == "I"
                                                     && x.tsk_sts_id == (int)SessionStatusEnum.InProgress)
                                                    .OrderByDescending(x => x.ssn_start_utc)
                                                    .FirstOrDefault();

                if (otherSession != null)
                    return new Tuple<long, int>(otherSession.ssn_id, otherSession.tsk_fld_id);

                //Is there any other running session.
                if (sessGrps.Where(x => x.tsk_type == "I").FirstOrDefault() == null)
                {
                    // The type pattern already rejects null, so completedSession is a value
                    // whenever this branch is taken.
                    if (sessGrps.Where(x => x.tsk_login_id == creatorAccountId
                                                         && x.tsk_type == "A"
                                                         && x.tsk_sts_id == (int)SessionStatusEnum.Complete)
                                                        .OrderByDescending(x => x.ssn_end_utc)
                                                        .FirstOrDefault() is WorkOrderSummaryModel completedSession && completedSession != null)
                    {
                        return new Tuple<long, int>(completedSession.ssn_id, completedSession.tsk_fld_id);
                    }
                }

                //if no session in progress or pause , then return the workorder session
                var workOrderSession = sessGrps.Where(x => x.tsk_type == "W").FirstOrDefault();
                if (workOrderSession != null)
                    return new Tuple<long, int>(workOrderSession.ssn_id, workOrderSession.tsk_fld_id);
            }

            return null;
        }

        /// <summary>
        /// Loads the operators of the given sessions. With withSummary true and at least one
        /// operator, a totals row is put at index 0. Its TotalTime is the sum of all times and its
        /// TotalCost is the sum of each operator's cost per area, with rows of zero DisplayArea
        /// adding 0. For example, 100 over area 4 and 60 over area 2 give 25 + 30 = 55.
        /// </summary>
        public static List<MultiSessionSummaryDetailViewModel> GetOperatorsSummary(List<long> sessionIds, bool withSummary = true)
        {
            var operators = MultiSessionSummaryDetailViewModel.GetAllSessionOperators(sessionIds);
            var allOperatorsTotalTime = operators.Sum(x => x.TotalTime);
            var allOperatorsAreaCost = operators.Sum(x => x.DisplayArea != 0 ? x.TotalCost / x.DisplayArea : 0);
            if (operators.Any() && withSummary)
                operators.Insert(0, new MultiSessionSummaryDetailViewModel() { TotalCost = allOperatorsAreaCost, TotalTime = allOperatorsTotalTime });

            return operators;
        }

        /// <summary>
        /// Same totals row as GetOperatorsSummary, built from the session assets.
        /// </summary>
        public static List<MultiSessionSummaryDetailViewModel> GetAssetsSummary(List<long> sessionIds, bool withSummary = true)
        {
            var assets = MultiSessionSummaryDetailViewModel.GetAllSessionAssets(sessionIds);
            var allAssetsTotalTime = assets.Sum(x => x.TotalTime);
            var allAssetsAreaCost = assets.Sum(x => x.DisplayArea != 0 ? x.TotalCost / x.DisplayArea : 0);
            if (assets.Any() && withSummary)
                assets.Insert(0, new MultiSessionSummaryDetailViewModel() { TotalCost = allAssetsAreaCost, TotalTime = allAssetsTotalTime });

            return assets;
        }

        /// <summary>
        /// Implements get no TotalTime total, only the summed cost per area at index 0, under the
        /// same withSummary and non-empty rule as the other summaries.
        /// </summary>
        public static List<MultiSessionSummaryDetailViewModel> GetImplementsSummary(List<long> sessionIds, bool withSummary = true)
        {
            var implements = MultiSessionSummaryDetailViewModel.GetAllSessionImplements(sessionIds);
            foreach (var impl in implements)
            {
                var implCost = impl.UnitCost;
                // Each UnitCost is converted from a per-"ha" cost into the area unit from
                // ViewModelBag.GetAreaUnit, and a null result becomes 0. TotalCost is not
                // converted, so the summary row uses the stored costs.
                impl.UnitCost = Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), "ha", implCost).GetValueOrDefault(); //as it needs to be displayed as per the area units selected in settings
            }
            var allImplementsAreaCost = implements.Sum(x => x.DisplayArea != 0 ? x.TotalCost / x.DisplayArea : 0);
            if (implements.Any() && withSummary)
                implements.Insert(0, new MultiSessionSummaryDetailViewModel() { TotalCost = allImplementsAreaCost });

            return implements;
        }

        /// <summary>
        /// Summarize the Material Items needed for the session
        /// </summary>
        /// <param name="sessionIds">session id</param>
        /// <param name="seeds">Seeds MaterialDetails</param>
        /// <param name="fertilizers">Fertilizers MaterialDetails</param>
        /// <param name="pesticides">Pesticides MaterialDetails</param>
        /// <param name="waters">Waters MaterialDetails</param>
        /// <param name="totalTaskCost">Task cost is summed and returned at the end. Do not remove this. The calling method
        /// will have its own value</param>
        public static void GetMaterialsSummary(List<long> sessionIds,
             out List<SummaryViewModel.MaterialDetails> seeds,
             out List<SummaryViewModel.MaterialDetails> fertilizers,
             out List<SummaryViewModel.MaterialDetails> pesticides,
             out List<SummaryViewModel.MaterialDetails> waters, out decimal totalTaskCost)
        {
            // The out lists are set to empty first and then replaced by the lists each aggregator
            // returns.
            seeds = new List<SummaryViewModel.MaterialDetails>();
            fertilizers = new List<SummaryViewModel.MaterialDetails>();
            pesticides = new List<SummaryViewModel.MaterialDetails>();
            waters = new List<SummaryViewModel.MaterialDetails>();
            totalTaskCost = decimal.Zero;

            // The area of each session, keyed by session ID, is shared by all four aggregators.
            // They index it directly, so a material row whose session ID is missing from it throws
            // KeyNotFoundException.
            var sessionAreas = Session.GetSessionAreaForAllSessions(sessionIds);

            //Planting
            var retVal = GetSeedSummary(sessionIds, sessionAreas);
            // totalTaskCost is the sum of the four per-area costs, each prorated over its own
            // session's area.
            totalTaskCost += retVal.Item1;
            seeds = retVal.Item2;

            //Fertilizer
            var retVal1 = GetFertilizerSummary(sessionIds, sessionAreas);
            totalTaskCost += retVal1.Item1;
            fertilizers = retVal1.Item2;

            //Pesticides
            var retVal2 = GetPesticideSummary(sessionIds, sessionAreas);
            totalTaskCost += retVal2.Item1;
            pesticides = retVal2.Item2;

            //Water
            var retVal3 = GetWaterSummary(sessionIds, sessionAreas);
            totalTaskCost += retVal3.Item1;
            waters = retVal3.Item2;
        }

        /// <summary>
        /// Merges water rows into one entry per material. Each row adds DisplayQuantity times
        /// DisplayUnitCost divided by its session area to the cost. For example, 200 at 0.5 over an
        /// area of 10 adds 10. Rows of zero-area sessions add no cost but are still merged.
        /// </summary>
        private static Tuple<decimal, List<SummaryViewModel.MaterialDetails>> GetWaterSummary(List<long> sessionIds, Dictionary<long, decimal> sessionAreas)
        {
            var waters = new List<SummaryViewModel.MaterialDetails>();
            var getWaterSummary = SessionMaterialViewModel.GetByMaterialTypeAndSessionIDs(MaterialType.Water, sessionIds);
            var totalTaskCost = 0.0M;
            foreach (var water in getWaterSummary)
            {
                var sessionArea = sessionAreas[water.SessionID];
                if (sessionArea != 0)
                    totalTaskCost += ((water.DisplayQuantity * water.DisplayUnitCost) / sessionArea);

                // Find returns the first entry for the material. If that entry's rate or cost unit
                // differs, a second entry for the same material is added, and later rows are still
                // compared only with the first.
                var waterSummary = waters.Find(obj => obj.ProductId == water.CfMaterialID);
                if (waterSummary != null && waterSummary.RateUnit == water.DisplayTargetRateUnit && waterSummary.CostPerUnitUnits == water.DisplayUnitCostUnit)
                    SummaryViewModel.UpdateMaterialDetailItem(waterSummary, (double)water.DisplayTargetRate, water.DisplayUnitCost, water.DisplayQuantity, water.DisplayTotalCostPerArea, water.DisplayArea);
                else
                {
                    waterSummary = SummaryViewModel.CreateNewMaterialDetail((int)water.CfMaterialID, (double)water.DisplayTargetRate, water.DisplayTargetRateUnit, water.DisplayQuantity, water.DisplayUnitCost, water.DisplayUnitCostUnit, water.DisplayTotalCostPerArea, water.DisplayArea, null);
                    waterSummary.MaterialName = water.MaterialName;
                    waters.Add(waterSummary);
                }
                // CorrectValues runs on the entry touched by this row, whether it was merged or
                // new, after every row.
                SummaryViewModel.CorrectValues(waterSummary);
            }

            return Tuple.Create(totalTaskCost, waters);
        }

        /// <summary>
        /// Merges seed rows into entries keyed by crop variety and seed tag. The cost added is Cost
        /// times DisplayArea over the session area, and it falls to 0 when either nullable operand
        /// is null.
        /// </summary>
        private static Tuple<decimal, List<SummaryViewModel.MaterialDetails>> GetSeedSummary(List<long> sessionIds, Dictionary<long, decimal> sessionAreas)
        {
            var seeds = new List<SummaryViewModel.MaterialDetails>();
            var getSeedSummary = SeedDetailViewModel.GetSeedsForAllSession(sessionIds);
            var totalTaskCost = 0.0M;

            foreach (var seed in getSeedSummary)
            {
                var sessionArea = sessionAreas[seed.SessionId.GetValueOrDefault()];

                if (sessionArea != 0)
                    totalTaskCost += (seed.Cost * seed.DisplayArea) / sessionArea ?? 0;

                // varietyId stays 0 when there is no MaterialId. It becomes null if the material
                // has no CropVarietyID, and is then treated as 0 when the entry is created.
                int? varietyId = 0;
                string seedTagId = null;

                if (seed.MaterialId != null)
                {
                    seedTagId = seed.SeedTagId;

                    //Get MaterialBySessionMaterialID
                    var material = MaterialViewModel.GetMaterialBySessionMaterialID(seed.MaterialId.Value);

                    if (material != null)
                    {
                        varietyId = material.CropVarietyID;
                    }
                }

                // varietyId is converted to long? for the comparison, so a null varietyId matches
                // no entry whose ProductId holds a value, and such seeds do not merge by variety.
                SummaryViewModel.MaterialDetails seedSummary = seeds.Find(obj => ((long?)obj.ProductId) == varietyId && (obj.SeedTagId == seedTagId));

                // Quantity is computed before the merge check, so it is available to both the
                // update and the create branch. A null variety is passed as 0.
                var quantityUsedPlant = SummaryViewModel.CalculateQuantityUsed(seed.UnitString, seed.Rate, seed.CostPerUnitUnits,
                                           seed.CostPerUnit, seed.DisplayArea, (varietyId.HasValue ? varietyId.Value : 0),
                                           MaterialType.Seed);
                // Merging also needs the same cost unit and rate unit; otherwise a new entry is
                // created even for a matching variety and tag.
                if (seedSummary != null && seedSummary.CostPerUnitUnits == seed.CostPerUnitUnits && seedSummary.RateUnit == seed.UnitString)
                    SummaryViewModel.UpdateMaterialDetailItem(seedSummary, seed.DisplayRate, seed.CostPerUnit, quantityUsedPlant, seed.Cost, seed.DisplayArea);
                else
                {
                    seedSummary = SummaryViewModel.CreateNewMaterialDetail((varietyId.GetValueOrDefault()), seed.DisplayRate, seed.UnitString, quantityUsedPlant, seed.CostPerUnit, seed.CostPerUnitUnits, seed.Cost, seed.DisplayArea, seed.SeedTagId);

                    // The display name prefers DisplayValue2 and falls back to the crop type text.
                    if (!string.IsNullOrEmpty(seed.DisplayValue2))
                        seedSummary.MaterialName = seed.DisplayValue2;
                    else
                        seedSummary.MaterialName = seed.CropTypeString;
                    seeds.Add(seedSummary);
                }
                SummaryViewModel.CorrectValues(seedSummary);
            }

            return Tuple.Create(totalTaskCost, seeds);
        }

        /// <summary>
        /// Merges fertilizer rows into entries keyed by product ID. The cost is prorated by session
        /// area, and the purchase unit is resolved for each row. Every row must have at least one
        /// actual application, because the first one supplies the product ID, price and density.
        /// </summary>
        private static Tuple<decimal, List<SummaryViewModel.MaterialDetails>> GetFertilizerSummary(List<long> sessionIds, Dictionary<long, decimal> sessionAreas)
        {
            var fertilizers = new List<SummaryViewModel.MaterialDetails>();

            Dictionary<string, List<SummaryViewModel.MaterialDetails>> fertTankNumDictionary = new Dictionary<string, List<SummaryViewModel.MaterialDetails>>();

            var getFertilizers = SoilPlacementActualLightViewModel.GetFertilizersForAllSessions(sessionIds);
            decimal totalTaskCost = decimal.Zero;
            foreach (var fertilizer in getFertilizers)
            {
                var sessionArea = sessionAreas[fertilizer.SessionId.GetValueOrDefault()];

                if (sessionArea != 0)
                {
                    totalTaskCost += ((fertilizer.Cost * fertilizer.DisplayArea) / sessionArea) ?? 0;
                }

                List<SummaryViewModel.MaterialDetails> fertilizerSummary = fertilizers;
                string keyName = string.Empty;
                // A row with a tank number stores fertilizerSummary under that number the first
                // time it is seen and reads it back from there. At that point fertilizerSummary is
                // the fertilizers list.
                if (fertilizer.TankNum != null)
                {
                    keyName = fertilizer.TankNum.ToString();
                    if (!fertTankNumDictionary.ContainsKey(keyName))
                    {
                        fertTankNumDictionary.Add(keyName, fertilizerSummary);
                    }
                    fertilizerSummary = fertTankNumDictionary[keyName];
                }
                string purchaseUnit = null;
                // The product is looked up in the organisation of the current farm, using the
                // first actual application's product ID, or 0 when that is null.
                var material = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), MaterialTypes.Fertilizer, fertilizer.ActualApplications[0].PrdId.GetValueOrDefault(), true);
                Material fertilizerMat = material != null ? material.FirstOrDefault() : null;
                UnitOfMeasure unitOfMeasure = null;
                if (fertilizerMat != null)
                {
                    unitOfMeasure = (UnitOfMeasure)(new UnitOfMeasure().Get(fertilizerMat.PurchaseUofMID));
                }
                // The purchase unit comes from the material's purchase unit of measure when found,
                // then from the fertilizer type default in the account settings, and otherwise
                // stays null. Either way it is mapped to a yield unit.
                if (unitOfMeasure != null)
                {
                    purchaseUnit = Unit.GetUnitOfMeasureToYieldUnit(unitOfMeasure.Abbrev);
                }
                else if (fertilizer.FertilizerTypeId.HasValue)
                {
                    purchaseUnit = SessionHelper.GetPurchaseUnitForFertilizer(fertilizer.FertilizerTypeId, ViewModelBag.CurrentAccountSettings);
                    purchaseUnit = Unit.GetUnitOfMeasureToYieldUnit(purchaseUnit);
                }
                var fertSummary = (fertilizerSummary.Find(obj => obj.ProductId == fertilizer.ActualApplications[0].PrdId));
                var quantityUsedFert = SummaryViewModel.CalculateQuantityUsed(fertilizer.AcutalUnitOfMeasureString, Convert.ToDouble(fertilizer.ConvertedRate), purchaseUnit,
                                       fertilizer.ActualApplications[0].Price, fertilizer.DisplayArea, (fertilizer.ActualApplications[0].PrdId.HasValue
                                         ? fertilizer.ActualApplications[0].PrdId.Value : 0), MaterialType.Fertilizer, Convert.ToDouble(fertilizer.ActualApplications[0].Density));
                // An entry is merged only when product, purchase unit and rate unit all match. The
                // target rate is passed as null when ConvertedRate has no value.
                if (fertSummary != null && fertSummary.CostPerUnitUnits == purchaseUnit && fertSummary.RateUnit == fertilizer.AcutalUnitOfMeasureString)
                {
                    double? targetRate = null;
                    if (fertilizer.ConvertedRate.HasValue)
                        targetRate = MitevexConvert.ToDouble(fertilizer.ConvertedRate.Value.ToString());
                    SummaryViewModel.UpdateMaterialDetailItem(fertSummary, targetRate, fertilizer.ActualApplications[0].Price, quantityUsedFert, fertilizer.Cost, fertilizer.DisplayArea);
                }
                else
                {
                    double? rate = null;
                    if (fertilizer.DisplayRate != null)
                        rate = MitevexConvert.ToDouble(fertilizer.DisplayRate.Value.ToString());
                    fertSummary = SummaryViewModel.CreateNewMaterialDetail(fertilizer.ActualApplications[0].PrdId.GetValueOrDefault(), rate, fertilizer.AcutalUnitOfMeasureString, quantityUsedFert,
                        fertilizer.ActualApplications[0].Price, purchaseUnit, fertilizer.Cost, fertilizer.DisplayArea, null);
                    // With an analysis present, the name is the N-P-K-S values, each formatted
                    // with twelve decimals and passed through Truncate, joined by dashes. Quantity
                    // and cost units are cleared for such entries.
                    if (fertilizer.Analysis != null)
                    {
                        fertSummary.MaterialName = (
                        UtilHelper.Truncate(fertilizer.N.GetValueOrDefault().ToString("F12")) + "-" +
                        UtilHelper.Truncate(fertilizer.P.GetValueOrDefault().ToString("F12")) + "-" +
                        UtilHelper.Truncate(fertilizer.K.GetValueOrDefault().ToString("F12")) + "-" +
                        UtilHelper.Truncate(fertilizer.S.GetValueOrDefault().ToString("F12"))
                        );
                        fertSummary.QuantityUsed = null;
                        fertSummary.CostPerUnitUnits = null;
                    }
                    else
                    {
                        fertSummary.MaterialName = fertilizer.ActualApplications[0].ProductString;
                    }
                    fertilizerSummary.Add(fertSummary);
                }
                SummaryViewModel.CorrectValues(fertSummary);
            }

            return Tuple.Create(totalTaskCost, fertilizers);
        }

        /// <summary>
        /// Merges pesticide rows by pesticide ID and gathers spray volumes. The first entry of the
        /// result then carries one spray volume text that covers all rows.
        /// </summary>
        private static Tuple<decimal, List<SummaryViewModel.MaterialDetails>> GetPesticideSummary(List<long> sessionIds, Dictionary<long, decimal> sessionAreas)
        {
            var pesticides = new List<SummaryViewModel.MaterialDetails>();
            var sprayVolumes = new List<string>();
            decimal totalTaskCost = 0;

            var getPesticides = PesticideApplicationViewModel.GetPesticidesForAllSessions(sessionIds);
            if (getPesticides != null && getPesticides.Any())
            {
                // Active ingredients are fetched once for all rows before the loop. Each new entry
                // takes the one whose ProductId matches its pesticide, if any.
                var productActiveIngredientsViewModel = ProductActiveIngredientsViewModel.GetModelList(getPesticides.Select(x => new ProductActiveIngredientsParameter { Id = x.Pesticide.Id, Description = x.DisplayValue1, Rate = x.DisplayRate }));

                foreach (var pestApp in getPesticides)
                {
                    var sessionArea = sessionAreas[pestApp.SessionId.GetValueOrDefault()];

                    if (sessionArea != 0)
                        totalTaskCost += ((pestApp.Cost * pestApp.DisplayArea) / sessionArea) ?? 0;

                    SummaryViewModel.MaterialDetails pesticideSummary = pesticides.Find(obj => obj.ProductId == pestApp.PstId);

                    decimal? sprayVolume = null;
                    string sprayUnits = string.Empty;
                    // Rows with an application detail add "value:units" to sprayVolumes, with G29
                    // dropping trailing zeros so 20.50 becomes "20.5". A null volume adds a null,
                    // and rows without PadId add nothing.
                    if (pestApp.PadId != null)
                    {
                        var PAD = new ProductApplicationDetailViewModel();
                        PAD.Get(pestApp.PadId.Value);
                        if (PAD != null)
                        {
                            sprayVolume = PAD.SprayVolume;
                            sprayUnits = PAD.SprayVolumeUnits;
                            if (sprayVolume.HasValue)
                                sprayVolumes.Add(sprayVolume.Value.ToString("G29") + ":" + sprayUnits);
                            else sprayVolumes.Add(null);
                        }
                    }

                    // Spray volume and units are passed into the quantity calculation; they stay
                    // null and empty when the row has no application detail.
                    var quantityUsedPesticide = SummaryViewModel.CalculateQuantityUsed(pestApp.Units, pestApp.Rate, pestApp.CostUnits,
                                           pestApp.CostPerUnit, pestApp.DisplayArea, (pestApp.PstId.HasValue
                                             ? pestApp.PstId.Value : 0), MaterialType.Chemical, null, sprayVolume, sprayUnits);
                    if (pesticideSummary != null && pesticideSummary.CostPerUnitUnits == pestApp.CostUnits && pesticideSummary.RateUnit == pestApp.DisplayRateUnits)
                    {
                        SummaryViewModel.UpdateMaterialDetailItem(pesticideSummary, pestApp.DisplayRate, pestApp.CostPerUnit, quantityUsedPesticide, pestApp.Cost, pestApp.DisplayArea);
                    }
                    else
                    {
                        pesticideSummary = SummaryViewModel.CreateNewMaterialDetail(pestApp.PstId.Value, pestApp.DisplayRate, pestApp.DisplayRateUnits, quantityUsedPesticide, pestApp.CostPerUnit, pestApp.CostUnits, pestApp.Cost, pestApp.DisplayArea, null);
                        pesticideSummary.MaterialName = pestApp.Pesticide.Name;
                        var actIngVM = productActiveIngredientsViewModel.FirstOrDefault(x => x.ProductId == pestApp.Pesticide.Id);
                        if (actIngVM != null)
                            pesticideSummary.ProductActiveIngredientsViewModel = actIngVM;
                        pesticides.Add(pesticideSummary);
                    }
                    SummaryViewModel.CorrectValues(pesticideSummary);
                }

                // When every recorded volume is non-null and all are the same, the first entry
                // shows that value and unit; for example, "20:L/ha" twice gives "20" and "L/ha". A
                // single null entry gives the "notAdded" text, and any other mix gives "varied"
                // with no unit.
                if (getPesticides.Count > 0 && sprayVolumes.Count > 0)
                {
                    var uniqueSprayVolumeCount = 1;
                    var varied = CommonExtensions.CoreTranslate("varied");
                    string sprayVolumeUnit = null;
                    var containsNullVolume = sprayVolumes.Contains(null);

                    if (!containsNullVolume && sprayVolumes.Distinct().Count() == uniqueSprayVolumeCount)
                    {
                        var strs = sprayVolumes[0].Split(':');
                        if (strs.Length > 1)
                        {
                            varied = strs[0];
                            sprayVolumeUnit = strs[1];
                        }
                    }
                    else if (containsNullVolume && sprayVolumes.Count == 1)
                    {
                        varied = CommonExtensions.CoreTranslate("notAdded");
                        sprayVolumeUnit = null;
                    }

                    pesticides.FirstOrDefault().SprayVolume = varied;
                    pesticides.FirstOrDefault().SprayVolumeUnits = sprayVolumeUnit;
                }
            }
            return Tuple.Create(totalTaskCost, pesticides);
        }

        /// <summary>
        /// Every operator gets the same Duration, the hours from start to end rounded to two
        /// places, and is saved one by one. The end time must already be set by the caller.
        /// </summary>
        private static void SetSessionOperatorDuration(SessionViewModel currentSession)
        {
            if (currentSession.Operators != null && currentSession.Operators.Count > 0)
            {
                foreach (var operattot in currentSession.Operators)
                {
                    operattot.Duration = Math.Round((currentSession.EndDateTimeLocal - currentSession.StartDateTimeLocal).TotalHours, 2);
                    operattot.Update();
                }
            }
        }

        /// <summary>
        /// Returns the instance from currentSession.Operators whose ID matches the operator stored
        /// for the creator, so changes to it reach the session's list. Returns null when Operators
        /// is null or nothing matches.
        /// </summary>
        public static SessionOperatorViewModel GetCurrentSessionOperator(SessionViewModel currentSession)
        {
            SessionOperatorViewModel currentSessionOperator = null;
            if (currentSession.Operators != null)
            {
                var sessionOperator = SessionOperatorViewModel.GetOperatorForCurrentSessionByLoginId(currentSession.CreatorAccountId, currentSession.ID);
                if (sessionOperator != null)
                {
                    currentSessionOperator = currentSession.Operators.Where(x => x.ID == sessionOperator.ID).FirstOrDefault();
                }
            }
            return currentSessionOperator;
        }

        /// <summary>
        /// Assets are reloaded by session ID rather than taken from the session in memory, and each
        /// gets the same rounded hours as the operators.
        /// </summary>
        private static void SetSessionAssetDuration(SessionViewModel currentSession)
        {
            var assets = SessionAssetViewModel.GetBySessionId(currentSession.ID);
            if (assets.Any())
            {
                foreach (var asset in assets)
                {
                    asset.Duration = Math.Round((currentSession.EndDateTimeLocal - currentSession.StartDateTimeLocal).TotalHours, 2);
                    asset.Update();
                }
            }
        }

        /// <summary>
        /// Sets the given type on every seed, fertilizer and pesticide of the session. Fertilizers
        /// are reloaded as SoilPlacementActualViewModel by ID before the change, while seeds and
        /// pesticides are updated in place.
        /// </summary>
        private static void UpdateMaterialType(SessionViewModel currentSession, string type)
        {
            foreach (var planting in currentSession.Seeds)
            {
                planting.Type = type;
                planting.Update();
            }

            foreach (var fertilizer in currentSession.Fertilizers)
            {
                var soilPlacementActualViewModel = new SoilPlacementActualViewModel();
                soilPlacementActualViewModel.Get(fertilizer.Id);
                soilPlacementActualViewModel.Type = type;
                soilPlacementActualViewModel.Update();
            }

            foreach (var chemical in currentSession.Pesticides)
            {
                chemical.Type = type;
                chemical.Update();
            }
        }

        /// <summary>
        /// The kinds of session row (tsk_type): the planned work order, a session in progress,
        /// and the recorded actual.
        /// </summary>
        public static class SessionDetailsType
        {
            /// <summary>
            /// These are the same codes this class uses as literals for TskType.
            /// </summary>
            public const string WorkOrder = "W";
            public const string InProgress = "I";
            public const string Actual = "A";
        }

        /// <summary>
        /// The states of a work order session (tsk_sts_id), as WorkOrderStatus.
        /// </summary>
        public static class SessionStatus
        {
            /// <summary>
            /// These give session-state names to WorkOrderStatus values; the methods above compare
            /// against SessionStatusEnum instead.
            /// </summary>
            public const int NotStarted = WorkOrderStatus.InPlanned;
            public const int Started = WorkOrderStatus.InProgress;
            public const int Paused = WorkOrderStatus.OnHold;
            public const int Complete = WorkOrderStatus.Completed;
            public const int CANCELLED = WorkOrderStatus.Cancelled;
        }
    }
}
