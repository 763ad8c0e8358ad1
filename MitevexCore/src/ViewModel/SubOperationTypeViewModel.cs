/*
 * Copies a SubOperationType data model to and from plain properties and passes persistence calls
 * on to the model it holds. That model is set by the IDataModel constructor, Get or Insert. Update
 * and Delete act on the held model, so one of those three has to run first.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class SubOperationTypeViewModel : IViewModel
    {
        public SubOperationTypeViewModel() { }
        public SubOperationTypeViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        private IDataModel model { get; set; }

        public int Id { get; set; }
        /// <summary>
        /// Only ID is copied to and from the data model; no member here reads or writes Id.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
        public int OperationTypeId { get; set; }
        public long OrgID { get; set; }

        /// <summary>
        /// Does nothing when the model is not a SubOperationType; ToViewModel follows the same
        /// rule.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            SubOperationType x = model as SubOperationType;
            if (x != null)
            {
                x.ID = ID;
                x.Name = Name;
                x.OperationTypeId = OperationTypeId;
                x.OrgID = OrgID;
            }
        }
        public IDataModel FromViewModel()
        {
            SubOperationType model = new SubOperationType();
            FromViewModel(model);

            return model;
        }
        public void Get(int id)
        {
            model = new SubOperationType().Get(id);
            ToViewModel(model);
        }
        /// <summary>
        /// Creates a model if none is held and takes a new ID from GetNextNegativeId for
        /// SubOperationType.ID. The properties are copied after that, so the model is inserted with
        /// the new ID.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new SubOperationType();
            }

            ID = Database.Instance.GetNextNegativeId(
                "SubOperationType", "ID");
            FromViewModel(model);
            model.Insert();
        }
        public void ToViewModel(IDataModel model)
        {
            SubOperationType x = model as SubOperationType;
            if (x != null)
            {
                 ID = x.ID;
                 Name = x.Name;
                 OperationTypeId = x.OperationTypeId;
                 OrgID = x.OrgID;
            }
        }
        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            model.Delete();
        }

        public static string GetNameById(int? id)
        {
            if (id != null) return SubOperationType.GetNameById((int)id);
            return string.Empty;
        }



        /// <summary>
        /// Returns an empty list unless both ids are given; otherwise wraps each matching model in
        /// a view model.
        /// </summary>
        public static List<SubOperationTypeViewModel> GetByOrgAndOperationType(long? orgId,int? operationTypeId)
        {
            if (!operationTypeId.HasValue || !orgId.HasValue) return new List<SubOperationTypeViewModel>();

            return
                SubOperationType.GetByOrgAndOperationType((long) orgId, (int)operationTypeId).Select(x=> new SubOperationTypeViewModel(x)).ToList();
        }
    }
}
