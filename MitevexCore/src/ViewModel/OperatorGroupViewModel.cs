/*
 * Maps an OperatorGroup row, whose columns carry the fog_ prefix, to plain properties and back,
 * and writes it through the held row. Insert fills a missing id with the next negative id, a
 * missing farm with the current farm, and both timestamps with now. Update refreshes the update
 * time, reloading the row by Id first and falling back to Insert when it is gone. Delete also
 * reloads by Id when needed. Static helpers list a farm's groups or a contact's groups as view
 * models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A group of the farm's operators (an OperatorGroup row); contacts join groups through
    /// ContactOperatorGroup.
    /// </summary>
    public class OperatorGroupViewModel : IViewModel
    {
        /// <summary>
        /// The row read and written; it is set by the row constructor, Get, Insert or the reload in
        /// Update and Delete.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        public int FrmId { get; set; }
        public string Name { get; set; }
        public DateTime InsertUtc { get; set; }
        public DateTime UpdateUtc { get; set; }

        public OperatorGroupViewModel()
        {
        }

        public OperatorGroupViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var group = model as OperatorGroup;
            // A model that is not an OperatorGroup leaves the properties unchanged.
            if (group == null)
            {
                return;
            }
            Id = group.fog_id;
            FrmId = group.fog_frm_id;
            Name = group.fog_name;
            InsertUtc = group.fog_insert_utc;
            UpdateUtc = group.fog_update_utc;
        }

        public void FromViewModel(IDataModel model)
        {
            var group = model as OperatorGroup;
            if (group == null)
            {
                return;
            }
            group.fog_id = Id;
            group.fog_frm_id = FrmId;
            group.fog_name = Name;
            group.fog_insert_utc = InsertUtc;
            group.fog_update_utc = UpdateUtc;
        }

        public IDataModel FromViewModel()
        {
            var group = new OperatorGroup();
            FromViewModel(group);
            return group;
        }

        public void Get(int id)
        {
            model = new OperatorGroup().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new OperatorGroup();
            }
            if (Id == 0)
            {
                Id = Database.Instance.GetNextNegativeId("OperatorGroup", "fog_id");
            }
            if (FrmId == 0)
            {
                FrmId = ViewModelBag.FarmMasterId;
            }
            // Both times are set to the same instant before copying out, so a new row has equal
            // insert and update times.
            InsertUtc = UpdateUtc = DateTime.UtcNow;
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                // A view model built without a row, for example from the parameterless constructor
                // with Id set, finds its row here. When none exists, the group is inserted
                // instead, with a new id if Id is 0.
                model = new OperatorGroup().Get(Id);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            UpdateUtc = DateTime.UtcNow;
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            if (model == null)
            {
                // When no row has this Id, model stays null and nothing is deleted.
                model = new OperatorGroup().Get(Id);
            }
            model?.Delete();
        }

        /// <summary>
        /// The farm's operator groups, in id order.
        /// </summary>
        public static List<OperatorGroupViewModel> GetAllGroupsByFarmId(int farmId)
        {
            return (OperatorGroup.GetAllGroupsByFarmId(farmId) ?? new List<OperatorGroup>())
                .Select(x => new OperatorGroupViewModel(x)).ToList();
        }

        /// <summary>
        /// The groups the farm contact belongs to.
        /// </summary>
        public static List<OperatorGroupViewModel> GetGroupByFarmContactId(int farmContactId)
        {
            return (OperatorGroup.GetGroupByFarmContactId(farmContactId) ?? new List<OperatorGroup>())
                .Select(x => new OperatorGroupViewModel(x)).ToList();
        }
    }
}
