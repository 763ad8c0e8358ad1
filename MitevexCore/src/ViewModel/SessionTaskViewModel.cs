/*
 * Copies a field task between a SessionTask record and editable properties, in both directions.
 * The record is held privately for later Update and Delete calls. Instances are loaded by int or
 * long key, or through the static GetByTaskId. Insert creates the record and a new TaskId when
 * none is held. Static helpers list the tasks of a work order group, list crop types for a year
 * and farm, and report the last created task type.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;

namespace Mitevex.Core.ViewModel
{
    public class SessionTaskViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// This is the record that Update and Delete act on. Both expect it to be set by a
        /// constructor, a Get call or an earlier Insert.
        /// </summary>
        private IDataModel model { get; set; }

        /// <summary>
        /// Neither mapping method touches Id. The record key is carried in ID.
        /// </summary>
        public int Id { get; set; }

        public long ID { get; set; }

        public int FldId { get; set; }

        public int CropYear { get; set; }

        public Guid? TaskId { get; set; }

        public string Name { get; set; }

        public int CfOperationTypeId { get; set; }

        /// <summary>
        /// InsertUtc, UpdateUtc, IsBrimeto and WorkOrderNumber are not copied by ToViewModel or
        /// FromViewModel. Values set on them stay on this object only.
        /// </summary>
        public DateTime InsertUtc { get; set; }

        public DateTime UpdateUtc { get; set; }

        public int? CfSubOperationTypeId { get; set; }

        public string Type { get; set; }

        public int? StsId { get; set; }

        public int? Order { get; set; }

        public Guid? WorkOrderGroupId { get; set; }

        public Guid? OperationGroupId { get; set; }

        public int? FieldReportId { get; set; }

        public int? Source { get; set; }

        public bool IsBrimeto { get; set; }

        public int? WorkOrderNumber { get; set; }

        /// <summary>
        /// The three DisplayValue properties always return empty text.
        /// </summary>
        public string DisplayValue1 { get { return string.Empty; } }

        public string DisplayValue2 { get { return string.Empty; } }

        public string DisplayValue3 { get { return string.Empty; } }

        /// <summary>
        /// Each read gives the current time rather than a stored date.
        /// </summary>
        public DateTime? SearchDate { get { return DateTime.Now; } }

        public SessionTaskViewModel()
        {

        }

        /// <summary>
        /// Keeping the passed record means a later Update or Delete writes to that same record.
        /// </summary>
        public SessionTaskViewModel(IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // A null model or a model of another type is ignored, and the properties keep their
            // current values.
            var modelType = model as SessionTask;
            if (modelType != null)
            {
                ID = modelType.tsk_id;
                FldId = modelType.tsk_fld_id;
                CropYear = modelType.tsk_crop_year;
                TaskId = modelType.tsk_task_id;
                Name = modelType.tsk_name;
                CfOperationTypeId = modelType.tsk_cf_operation_type_id;
                CfSubOperationTypeId = modelType.tsk_cf_sub_operation_type_id;
                Type = modelType.tsk_type;
                StsId = modelType.tsk_sts_id;
                Order = modelType.tsk_order;
                WorkOrderGroupId = modelType.tsk_work_order_group_id;
                OperationGroupId = modelType.tsk_operation_group_id;
                FieldReportId = modelType.tsk_frp_id;
                Source = modelType.tsk_source;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            // The cast guards the write-back, so a record of another type receives nothing.
            var modelType = model as SessionTask;
            if (modelType != null)
            {
                modelType.tsk_id = ID;
                modelType.tsk_fld_id = FldId;
                modelType.tsk_crop_year = CropYear;
                modelType.tsk_task_id = TaskId;
                modelType.tsk_name = Name;
                modelType.tsk_cf_operation_type_id = CfOperationTypeId;
                modelType.tsk_cf_sub_operation_type_id = CfSubOperationTypeId;
                modelType.tsk_type = Type;
                modelType.tsk_sts_id = StsId;
                modelType.tsk_order = Order;
                modelType.tsk_work_order_group_id = WorkOrderGroupId;
                modelType.tsk_operation_group_id = OperationGroupId;
                modelType.tsk_frp_id = FieldReportId;
                modelType.tsk_source = Source;
            }
        }

        /// <summary>
        /// This returns a detached record without storing it in the model field. A later Insert
        /// does not use it.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var model = new SessionTask();
            FromViewModel(model);
            return model;
        }

        public void Get(int id)
        {
            // If the lookup returns null, model becomes null and the properties stay as they were.
            // A following Update or Delete would then fail.
            model = new SessionTask().Get(id);
            ToViewModel(model);
        }

        public void Get(long id)
        {
            // This long-key overload behaves exactly like the int overload above.
            model = new SessionTask().Get(id);
            ToViewModel(model);
        }        

        public static SessionTaskViewModel GetByTaskId(Guid taskId)
        {
            // This returns null, not an empty view model, when no task has that Guid.
            IDataModel model = new SessionTask().GetByTaskId(taskId);
            if (model != null)
                return new SessionTaskViewModel(model);
            else
                return null;
        }

        public void Insert()
        {
            // A new TaskId is generated only when no record is held. Reinserting through a loaded
            // instance keeps its existing TaskId. ID is copied as it stands.
            if (model == null)
            {
                model = new SessionTask();
                TaskId = Guid.NewGuid();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // Unlike the restriction view model, this has no fallback lookup. A null model throws
            // here.
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // This fails when no record was loaded or inserted first.
            model.Delete();
        }

        private long? GetCFGrownCropFieldId()
        {
            // The result depends on the shared ViewModelBag current field and crop year, not on
            // this task's FldId or CropYear. It returns null when no field detail exists or its
            // fld_cf_gc_id is empty.
            FieldDetail fieldDetail = FieldDetail.GetByIdAndYear(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear);
            if (fieldDetail != null && fieldDetail.fld_cf_gc_id != null) { return fieldDetail.fld_cf_gc_id; }
            return null;
        }

        public static List<SessionTaskViewModel> GetByWorkOrderGroupId(Guid? groupId)
        {
            List<SessionTaskViewModel> SessionTasks = new List<SessionTaskViewModel>();
            // A null group id or an empty lookup gives an empty list, never null.
            if (groupId.HasValue)
            {
                var items = SessionTask.GetByWorkOrderGroupId(groupId.Value);
                if (items != null && items.Count > 0)
                {
                    foreach (var item in items)
                    {
                        SessionTasks.Add(new SessionTaskViewModel(item));
                    }
                }
            }
            return SessionTasks;
        }

        public static List<CodeCropType> GetFilterCropNames(int cropYear,int farmId)
        {
            List<CodeCropType> SessionTasks = new List<CodeCropType>();
            // The crop types are copied into a new list, so a null result from the lookup becomes
            // an empty list.
            var items = CodeCropType.GetFilterCropNamesForWorkOrder(cropYear, farmId);
            if (items != null && items.Count > 0)
            {
                foreach (var item in items)
                {
                    SessionTasks.Add(item);
                }
            }
            return SessionTasks;
        }

        /// <summary>
        /// With no earlier task, a non-Brimeto lookup gives 0 while a Brimeto lookup stays null, so
        /// callers must handle null only when isBrimeto is true.
        /// </summary>
        public static int? LastCreatedTaskType(int farmId, int accountId, bool isBrimeto=false)
        {
            int? taskType = SessionTask.LastCreatedTaskType(farmId, accountId, isBrimeto);
            // For example, a lookup result of 3 is returned as 3 in both modes. A null result
            // becomes 0 only when isBrimeto is false.
            if (taskType == null && isBrimeto == false) 
                taskType = 0;
            return taskType;
        }
    }
}
