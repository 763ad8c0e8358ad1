/*
 * Turns work-order screen actions into analytics events. Each public static method collects string
 * properties describing the action, the work order and the current farm and account. It wraps them
 * in a Tuple under the event name "content_WorkOrder" and hands that to the
 * IMitevexAnalyticsService resolved from ServiceLocator. The class keeps no state; org and account
 * values are read from ViewModelBag when the call happens, so an event reflects whichever farm is
 * current at that moment. Methods taking a SessionViewModel, except ChangeDate, return without
 * emitting anything when it is null. ChangeDate only builds and returns the tuple, so its caller
 * sends it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core
{
    /// <summary>
    /// Static-only helper. Every event built here carries the same name, content_WorkOrder, so
    /// consumers tell events apart by the dictionary values: content_action (view, edit, delete,
    /// email, or content_AppState for the sync gesture), content_data naming the entity, and
    /// content_operation or content_details naming the step.
    /// </summary>
    public class WorkOrderAnalytics
    {
        #region WorkOrderList

        /// <summary>
        /// Records a view of the work order list, with workOrderStatus sent unchanged as
        /// content_type. Unlike the other methods, this one reads ViewModelBag.CurrentFarm without
        /// ?., so a current farm must be set before calling it. With none, the CfOrgId access
        /// throws NullReferenceException and no event is sent.
        /// </summary>
        public static void WorkOrdersList (string workOrderStatus)
        {
            // Collection initializer entries go through Dictionary.Add, so listing a key twice
            // throws ArgumentException at runtime. Keep keys unique when extending this dictionary
            // or any other in this class.
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order_list"},
                {"content_org_id", ViewModelBag.CurrentFarm.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()},
                {"content_type",workOrderStatus}
            };

            // The analytics service is resolved from ServiceLocator on every call rather than held
            // in a field, so whatever implementation is registered at the time of the call
            // receives the event.
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region WorkOrderDetail

        /// <summary>
        /// Emits action view with content_operation create for a newly created work order, tagged
        /// with the task, session and field of the given session.
        /// </summary>
        public static void WorkOrderCreated (SessionViewModel sessionViewModel)
        {
            // A null session produces no event and no exception, so callers can pass a session
            // that may not be loaded yet without guarding it themselves.
            if (sessionViewModel == null)
            {
                return;
            }

            // ?. on CurrentFarm short-circuits the whole CfOrgId.ToString() chain. With no current
            // farm, content_org_id is stored with a null value, which Dictionary<string,string>
            // accepts, instead of throwing as WorkOrdersList would.
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order"},
                {"content_operation","create"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            // The tuple pairs the fixed event name with the property dictionary. This is the same
            // shape ChangeDate returns, so both paths feed Track_App_Event identically.
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Same payload as WorkOrderCreated except that content_operation is open. That single
        /// value is the only thing separating creating a work order from reopening it.
        /// </summary>
        public static void WorkOrderOpened (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            // For a session with TaskID 7, ID 15 and FldId 3, this yields content_task_id "7",
            // content_session_id "15" and content_field_id "3" alongside action view and operation
            // open.
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action", "view"},
                {"content_data", "work_order"},
                {"content_operation", "open"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Lifecycle transitions (start, join, pause, resume, complete) switch content_action from
        /// view to edit. They keep content_data work_order, and only content_operation names the
        /// transition.
        /// </summary>
        public static void StartWorkOrder (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            // Same key set as the open and create events, so a consumer can follow one session
            // through its lifecycle by content_session_id and read the step from
            // content_operation.
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order"},
                {"content_operation","start"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Joining sends exactly the same identifiers as starting. The event differs from
        /// StartWorkOrder only by content_operation join.
        /// </summary>
        public static void JoinWorkOrder (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order"},
                {"content_operation","join"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Pause event. It is an edit action with content_operation pause and the same task,
        /// session and field identifiers as the other lifecycle events.
        /// </summary>
        public static void PauseWorkOrder (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order"},
                {"content_operation","pause"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Resume event, paired with PauseWorkOrder. The same session ID appears in both, which
        /// lets a pause and its resume be matched.
        /// </summary>
        public static void ResumeWorkOrder (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order"},
                {"content_operation","resume"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Completion event. It has the same shape as the other lifecycle transitions, with
        /// content_operation complete.
        /// </summary>
        public static void CompleteWorkOrder (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order"},
                {"content_operation","complete"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Material

        /// <summary>
        /// List screens put the section name in content_details and leave out content_operation.
        /// This event therefore carries action view, data work_order and details material, and no
        /// operation value.
        /// </summary>
        public static void WorkOrderMaterialList (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            // The material list is keyed to the work order as a whole. No material identifier is
            // sent, only task, session and field.
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order"},
                {"content_details","material"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Seed

        /// <summary>
        /// Seed entry events use content_data work_order_seed and add seedId as content_seed_id.
        /// Opening is a view with operation open; create and update are edit actions.
        /// </summary>
        public static void OpenSeedEntry (int seedId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            // seedId is not checked. Any int, including zero or a negative value, is sent as its
            // decimal string, so -1 becomes "-1".
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order_seed"},
                {"content_operation", "open"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_seed_id", seedId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Creation of a seed entry: action edit, operation create, with the new seedId and the
        /// session's identifiers.
        /// </summary>
        public static void CreateSeedEntry (int seedId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_seed"},
                {"content_operation","create"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_seed_id", seedId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Update of an existing seed entry. Only content_action edit plus content_operation update
        /// separate it from the create event.
        /// </summary>
        public static void UpdateSeedEntry (int seedId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_seed"},
                {"content_operation","update"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_seed_id", seedId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Deletion is signalled by content_action delete alone. The dictionary has no
        /// content_operation key, unlike the open, create and update seed events.
        /// </summary>
        public static void DeleteSeedEntry (int seedId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","delete"},
                {"content_data","work_order_seed"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_seed_id", seedId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Fertilizer

        /// <summary>
        /// Besides fertilizerId, two flags are turned into labels. singleProduct true gives
        /// content_fertilizer_type single_product and false gives analysis; flatRate true gives
        /// content_fertilizer_rate flat and false gives variable. For example, (12, true, false,
        /// session) sends "12", single_product and variable.
        /// </summary>
        public static void OpenFertilizerEntry (int fertilizerId, bool singleProduct, bool flatRate,
            SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            // The flags are read only through these conditional expressions, so every combination
            // of the two bools maps to exactly one pair of label strings.
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order_fertilizer"},
                {"content_operation", "open"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_fertilizer_id", fertilizerId.ToString()},
                {"content_fertilizer_type",singleProduct ? "single_product" : "analysis"},
                {"content_fertilizer_rate",
                    flatRate ? "flat" : "variable"},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Creation event for a fertilizer entry. It uses the same two flag-to-label mappings as
        /// OpenFertilizerEntry, with action edit and operation create.
        /// </summary>
        public static void CreateFertilizerEntry (int fertilizerId, bool singleProduct, bool flatRate,
            SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_fertilizer"},
                {"content_operation","create"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_fertilizer_id", fertilizerId.ToString()},
                {"content_fertilizer_type",singleProduct ? "single_product" : "analysis"},
                {"content_fertilizer_rate",
                    flatRate ? "flat" : "variable"},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Update event for a fertilizer entry. The type and rate labels reflect the flag values
        /// passed in now, so a change from flat to variable shows up in this event.
        /// </summary>
        public static void UpdateFertilizerEntry (int fertilizerId, bool singleProduct, bool flatRate,
            SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_fertilizer"},
                {"content_operation","update"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_fertilizer_id", fertilizerId.ToString()},
                {"content_fertilizer_type",singleProduct ? "single_product" : "analysis"},
                {"content_fertilizer_rate",
                    flatRate ? "flat" : "variable"},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Takes no singleProduct or flatRate, so deletion events carry only fertilizerId and lack
        /// content_fertilizer_type and content_fertilizer_rate. Like the other deletes, it has no
        /// content_operation.
        /// </summary>
        public static void DeleteFertilizerEntry (int fertilizerId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","delete"},
                {"content_data","work_order_fertilizer"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_fertilizer_id", fertilizerId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Chemical

        /// <summary>
        /// The pestId parameter is sent under the key content_chemical_id, with content_data
        /// work_order_chemical and operation open.
        /// </summary>
        public static void OpenChemicalEntry (int pestId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order_chemical"},
                {"content_operation", "open"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_chemical_id", pestId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Chemical entry creation. This is an edit action whose identifier again goes out as
        /// content_chemical_id.
        /// </summary>
        public static void CreateChemicalEntry (int pestId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_chemical"},
                {"content_operation","create"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_chemical_id", pestId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Chemical entry update. The payload matches the create event except for content_operation
        /// update.
        /// </summary>
        public static void UpdateChemicalEntry (int pestId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_chemical"},
                {"content_operation","update"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_chemical_id", pestId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Chemical entry deletion, marked by content_action delete and no content_operation key.
        /// </summary>
        public static void DeleteChemicalEntry (int pestId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","delete"},
                {"content_data","work_order_chemical"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_chemical_id", pestId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region TankMix

        /// <summary>
        /// Tank mix identifiers are long rather than int. Since they are stored as strings, a value
        /// such as 9000000000 is sent in full as "9000000000".
        /// </summary>
        public static void OpenTankMixEntry (long tankMixId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order_tank_mix"},
                {"content_operation", "open"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_tank_mix_id", tankMixId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Tank mix creation: action edit, operation create, with content_tank_mix_id and the
        /// session identifiers.
        /// </summary>
        public static void CreateTankMixEntry (long tankMixId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_tank_mix"},
                {"content_operation","create"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_tank_mix_id", tankMixId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Tank mix update, identical in shape to the create event apart from content_operation
        /// update.
        /// </summary>
        public static void UpdateTankMixEntry (long tankMixId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_tank_mix"},
                {"content_operation","update"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_tank_mix_id", tankMixId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Tank mix deletion. It uses content_action delete with no operation key.
        /// </summary>
        public static void DeleteTankMixEntry (long tankMixId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","delete"},
                {"content_data","work_order_tank_mix"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_tank_mix_id", tankMixId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Equipment

        /// <summary>
        /// Equipment list view. Like the material and operator lists, it names the section in
        /// content_details and sends no content_operation.
        /// </summary>
        public static void WorkOrderEquipmentList (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order"},
                {"content_details","equipment"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Vehicle entries use content_data work_order_vehicle and a long vehicleId sent as
        /// content_vehicle_id.
        /// </summary>
        public static void OpenVehicleEntry (long vehicleId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order_vehicle"},
                {"content_operation","open"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_vehicle_id", vehicleId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Vehicle entry creation, an edit action with operation create.
        /// </summary>
        public static void CreateVehicleEntry (long vehicleId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_vehicle"},
                {"content_operation","create"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_vehicle_id", vehicleId.ToString()},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Vehicle entry update, differing from creation only in content_operation.
        /// </summary>
        public static void UpdateVehicleEntry (long vehicleId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_vehicle"},
                {"content_operation","update"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_vehicle_id", vehicleId.ToString()},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Vehicle entry deletion. The delete action carries no content_operation.
        /// </summary>
        public static void DeleteVehicleEntry (long vehicleId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","delete"},
                {"content_data","work_order_vehicle"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_vehicle_id", vehicleId.ToString()},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Implement entries follow the vehicle pattern, with content_data work_order_implement and
        /// content_implement_id.
        /// </summary>
        public static void OpenImplementEntry (long implementId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order_implement"},
                {"content_operation","open"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_implement_id", implementId.ToString()},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Implement entry creation: action edit, operation create.
        /// </summary>
        public static void CreateImplementEntry (long implementId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_implement"},
                {"content_operation","create"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_implement_id", implementId.ToString()},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Implement entry update: action edit, operation update.
        /// </summary>
        public static void UpdateImplementEntry (long implementId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_implement"},
                {"content_operation","update"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_implement_id", implementId.ToString()},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Implement entry deletion: action delete, no operation key.
        /// </summary>
        public static void DeleteImplementEntry (long implementId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","delete"},
                {"content_data","work_order_implement"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_implement_id", implementId.ToString()},
                {"content_field_id",
                    sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Operator

        /// <summary>
        /// Operator list view, reported through content_details operator on the work_order data
        /// type.
        /// </summary>
        public static void WorkOrderOperatorList (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order"},
                {"content_details","operator"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// The farmContactId parameter is sent under content_operator_id, with content_data
        /// work_order_operator and operation open.
        /// </summary>
        public static void OpenOperatorEntry (int farmContactId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order_operator"},
                {"content_operation", "open"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_operator_id", farmContactId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Operator entry creation. This is an edit action carrying the farm contact's id as
        /// content_operator_id.
        /// </summary>
        public static void CreateOperatorEntry (int farmContactId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_operator"},
                {"content_operation","create"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_operator_id", farmContactId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Operator entry update, the same payload as creation except for content_operation update.
        /// </summary>
        public static void UpdateOperatorEntry (int farmContactId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order_operator"},
                {"content_operation","update"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_operator_id", farmContactId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Operator entry deletion, marked only by content_action delete.
        /// </summary>
        public static void DeleteOperatorEntry (int farmContactId, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","delete"},
                {"content_data","work_order_operator"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_operator_id", farmContactId.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region GuidancePatterns

        /// <summary>
        /// Guidance pattern list view, reported through content_details guidance_pattern.
        /// </summary>
        public static void WorkOrderGuidancePatternList (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","view"},
                {"content_data","work_order"},
                {"content_details","guidance_pattern"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Unlike the other entry methods, the session comes first here, followed by two
        /// identifiers. guidanceLineId goes out as content_guidance_id_deleted and patternId as
        /// content_guidance_pattern_id_deleted. The deletion is described by action delete plus
        /// content_details rather than a dedicated content_data value.
        /// </summary>
        public static void WorkOrderDeleteGuidancePattern (SessionViewModel sessionViewModel, long guidanceLineId, Guid patternId)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            // Guid.ToString() with no format argument uses the hyphenated 32-hex-digit form, so
            // the pattern id is sent in that layout.
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","delete"},
                {"content_data","work_order"},
                {"content_details","guidance_pattern"},
                {"content_guidance_id_deleted", guidanceLineId.ToString()},
                {"content_guidance_pattern_id_deleted", patternId.ToString()},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Email

        /// <summary>
        /// Reports emailing one or more work orders. The task ids are joined with commas, so [101,
        /// 102, 103] becomes "101,102,103" and an empty list becomes "". There is no session or
        /// field here. A null list makes string.Join throw ArgumentNullException, so callers must
        /// pass a list.
        /// </summary>
        public static void EmailWorkOrder (List<long> taskIds)
        {
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","email"},
                {"content_data","work_order"},
                {"content_task_id", string.Join(",",taskIds)},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region WorkOrderSummary

        /// <summary>
        /// Summary across the sessions of a task. It sends task and field but no
        /// content_session_id, so the event identifies the summary, not any single session in it.
        /// </summary>
        public static void OpenMultiSessionSummary (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action", "view"},
                {"content_data", "work_order"},
                {"content_details", "multi_session_summary"},
                {"content_task_id", sessionViewModel.TaskID.ToString()},
                {"content_field_id", sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Detail view of the multi-session summary. Unlike the single-session events,
        /// content_session_id here holds a comma-joined list of ids.
        /// </summary>
        public static void OpenMultiSessionSummaryDetail (List<long> sessionIds, SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            // A null list is replaced with an empty one so string.Join gets a value and
            // content_session_id becomes "" instead of throwing. For example, [4, 9] gives "4,9".
            if (sessionIds == null)
            {
                sessionIds = new List<long>();
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action", "view"},
                {"content_data", "work_order"},
                {"content_details", "multi_session_summary_detail"},
                {"content_task_id", sessionViewModel.TaskID.ToString()},
                {"content_session_id", string.Join(",",sessionIds)},
                {"content_field_id", sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Map Toolbar

        /// <summary>
        /// Builds the change-date event but does not send it; the caller must pass the returned
        /// tuple to Track_App_Event itself. There is no null guard, so sessionViewModel must be
        /// non-null: reading TaskID on null throws NullReferenceException.
        /// </summary>
        public static Tuple<string, Dictionary<string, string>> ChangeDate (SessionViewModel sessionViewModel)
        {
            // Same key set as JumpToField and OpenMultiSessionSummary: task and field without a
            // session id.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                { "content_action", "edit" },
                { "content_data", "work_order" },
                { "content_details", "change_date" },
                { "content_task_id", sessionViewModel.TaskID.ToString() },
                { "content_field_id", sessionViewModel.FldId.ToString() },
                { "content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString() },
                { "content_account_id", ViewModelBag.AccountAccessName.ToString() }
            };

            // The returned tuple uses the same event name as the events sent directly, so it
            // reports the same way once the caller sends it.
            return new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict);
        }

        /// <summary>
        /// Map toolbar jump-to-field. It is a view action that sends task and field but no session
        /// id, like the summary event.
        /// </summary>
        public static void JumpToField (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action", "view"},
                {"content_data", "work_order"},
                {"content_details", "jump_to_field"},
                {"content_task_id", sessionViewModel.TaskID.ToString()},
                {"content_field_id", sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Session Detail

        /// <summary>
        /// Cancellation is reported as an edit action with content_details cancel_work_order, not
        /// as a delete action and not through content_operation.
        /// </summary>
        public static void CancelWorkOrder (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order"},
                {"content_details", "cancel_work_order"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Deleting a work order is also reported as content_action edit. The deletion is named
        /// only in content_details delete_work_order, so consumers filtering on action delete will
        /// not see it.
        /// </summary>
        public static void DeleteWorkOrder (SessionViewModel sessionViewModel)
        {
            if (sessionViewModel == null)
            {
                return;
            }

            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action","edit"},
                {"content_data","work_order"},
                {"content_details", "delete_work_order"},
                {"content_task_id",sessionViewModel.TaskID.ToString()},
                {"content_session_id", sessionViewModel.ID.ToString()},
                {"content_field_id",sessionViewModel.FldId.ToString()},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion

        #region Work Order Summary List

        /// <summary>
        /// Summary list view covering several sessions. It sends them as a comma-joined
        /// content_session_id and has no task or field ids. A null list throws in string.Join, and
        /// an empty list sends "".
        /// </summary>
        public static void OpenWorkOrderSummary (List<long> sessionIds)
        {
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action", "view"},
                {"content_data", "work_order"},
                {"content_details", "work_order_summary"},
                {"content_session_id", string.Join(",", sessionIds)},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Marks one or more sessions done in one event. With [21, 22], content_session_id is
        /// "21,22". The null and empty rules are the same as in OpenWorkOrderSummary.
        /// </summary>
        public static void MarkWorkOrderAsDone (List<long> sessionIds)
        {
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action", "edit"},
                {"content_data", "work_order"},
                {"content_details", "mark_work_order_done"},
                {"content_session_id", string.Join(",", sessionIds)},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        /// <summary>
        /// Takes no arguments, so only org and account identify where the pull-to-sync gesture
        /// happened. Its content_action is the literal content_AppState rather than one of the
        /// view, edit or delete verbs used elsewhere.
        /// </summary>
        public static void SwipeDownSync()
        {
            Dictionary<string, string> dict = new Dictionary<string, string> {
                {"content_action", "content_AppState"},
                {"content_data", "work_order"},
                {"content_details", "swipe_down_sync"},
                {"content_org_id", ViewModelBag.CurrentFarm?.CfOrgId.ToString()},
                {"content_account_id", ViewModelBag.AccountAccessName.ToString()}
            };

            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_WorkOrder", dict));
        }

        #endregion
    }
}
