/*
 * Maps a ContactAccessRole row to and from editable properties and saves it. ToViewModel copies
 * the row's columns in, and FromViewModel copies them back. Insert, Update and Delete act on the
 * row held in model. Only the IDataModel constructor and Get set that row, so a view model built
 * empty and filled by hand is saved as a new row.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The access role a farm contact has on the display (a ContactAccessRole row).
    /// </summary>
    public class ContactAccessRoleViewModel : IViewModel
    {
        /// <summary>
        /// The row this view model was read from. It is null until the IDataModel constructor or
        /// Get sets it, and Insert creates one when it is still null.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        public int FcnId { get; set; }
        public int CfAccessRoleId { get; set; }

        public ContactAccessRoleViewModel()
        {
        }

        public ContactAccessRoleViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // A model of any other type, or null, leaves every property unchanged.
            var role = model as ContactAccessRole;
            if (role != null)
            {
                Id = role.car_id;
                FcnId = role.car_fcn_id;
                CfAccessRoleId = role.car_cf_access_role_id;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var role = model as ContactAccessRole;
            if (role != null)
            {
                role.car_id = Id;
                role.car_fcn_id = FcnId;
                role.car_cf_access_role_id = CfAccessRoleId;
            }
        }

        public IDataModel FromViewModel()
        {
            var role = new ContactAccessRole();
            FromViewModel(role);
            return role;
        }

        public void Get(int id)
        {
            model = new ContactAccessRole().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// A role given on the device takes the next negative id, so it is sent on sync.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new ContactAccessRole();
            }
            // A nonzero Id, such as one read from an existing row, is kept as it is.
            if (Id == 0)
            {
                Id = Database.Instance.GetNextNegativeId("ContactAccessRole", "car_id");
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // Without a loaded row, the view model is saved as a new one. Update after the
            // parameterless constructor therefore inserts rather than looking up Id.
            if (model == null)
            {
                Insert();
                return;
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Does nothing when no row was loaded; Id alone does not find one.
            model?.Delete();
        }

        public static List<ContactAccessRoleViewModel> GetByFarmContactId(int farmContactId)
        {
            // A null result from the data layer gives an empty list. Each row becomes a view model
            // that keeps it as its model, so Update and Delete work on that row.
            return (ContactAccessRole.GetByFarmContactId(farmContactId) ?? new List<ContactAccessRole>())
                .Select(x => new ContactAccessRoleViewModel(x)).ToList();
        }
    }
}
