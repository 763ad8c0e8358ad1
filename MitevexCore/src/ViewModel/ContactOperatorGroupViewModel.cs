/*
 * Maps a ContactOperatorGroup row to and from editable properties and saves it. Unlike the
 * access-role view model, it does not give a new row an id itself; after the row's Insert it reads
 * every column back. Update and Delete look the row up by Id when none is loaded, so a view model
 * filled by hand can still change or remove an existing row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A farm contact's membership in an operator group (a ContactOperatorGroup row).
    /// </summary>
    public class ContactOperatorGroupViewModel : IViewModel
    {
        /// <summary>
        /// The row this view model stands for. It is null until the IDataModel constructor, Get,
        /// Insert, Update or Delete loads or creates it.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        public int FogId { get; set; }
        public int FcnId { get; set; }
        public DateTime InsertUtc { get; set; }

        public ContactOperatorGroupViewModel()
        {
        }

        public ContactOperatorGroupViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var contactGroup = model as ContactOperatorGroup;
            if (contactGroup == null)
            {
                // Any other model type, or null, leaves the properties as they are.
                return;
            }
            Id = contactGroup.cog_id;
            FogId = contactGroup.cog_fog_id;
            FcnId = contactGroup.cog_fcn_id;
            InsertUtc = contactGroup.cog_insert_utc;
        }

        public void FromViewModel(IDataModel model)
        {
            var contactGroup = model as ContactOperatorGroup;
            if (contactGroup == null)
            {
                return;
            }
            contactGroup.cog_id = Id;
            contactGroup.cog_fog_id = FogId;
            contactGroup.cog_fcn_id = FcnId;
            contactGroup.cog_insert_utc = InsertUtc;
        }

        public IDataModel FromViewModel()
        {
            var contactGroup = new ContactOperatorGroup();
            FromViewModel(contactGroup);
            return contactGroup;
        }

        public void Get(int id)
        {
            model = new ContactOperatorGroup().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// The row takes the next negative id and the insert time (ContactOperatorGroup.Insert),
        /// which are read back here.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new ContactOperatorGroup();
            }
            // The current Id and InsertUtc are written to the row as well. Whatever the row's
            // Insert sets reaches this view model only through the ToViewModel call after it.
            FromViewModel(model);
            model.Insert();
            // Reads back every column, so Id and InsertUtc show what the row holds after Insert.
            ToViewModel(model);
        }

        public void Update()
        {
            if (model == null)
            {
                // A view model built by hand is matched to its row by Id; only when no row has
                // that Id is it inserted.
                model = new ContactOperatorGroup().Get(Id);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            if (model == null)
            {
                // Same lookup as Update. With no row for Id, model stays null and nothing is
                // deleted.
                model = new ContactOperatorGroup().Get(Id);
            }
            model?.Delete();
        }

        /// <summary>
        /// The contact's group memberships; an empty list when it belongs to no group.
        /// </summary>
        public static List<ContactOperatorGroupViewModel> GetContactOperatorGroupByContactId(int farmContactId)
        {
            return (ContactOperatorGroup.GetContactOperatorGroupByContactId(farmContactId) ?? new List<ContactOperatorGroup>())
                .Select(x => new ContactOperatorGroupViewModel(x)).ToList();
        }
    }
}
