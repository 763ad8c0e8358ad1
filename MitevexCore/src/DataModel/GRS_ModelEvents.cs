/*
 * Maps rows of GRS_ModelEvents, each tying an event description to a growth stage model at a
 * position in its order. GRS_EventDescription.GetAllForCropId joins through these rows to list a
 * crop's descriptions.
 */
using System;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class GRS_ModelEvents : IDataModel
    {
        /// <summary>
        /// Update and Delete locate the row by this Guid; Insert does not assign it.
        /// </summary>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int? ID { get; set; }

        /// <summary>
        /// Compared with GRS_EventDescription.ID in that join.
        /// </summary>
        public int? EventDescription_Link { get; set; }

        /// <summary>
        /// Sets the order in which the joined descriptions come back for a crop.
        /// </summary>
        public Int16 SortOrder { get; set; }

        public int met_id { get; set; }

        /// <summary>
        /// A string compared with CodeCropType.cct_growth_stage_model in the same join.
        /// </summary>
        public string Model_Link { get; set; }

        public GRS_ModelEvents()
        {

        }

        public IDataModel Get(int id)
        {
            return Database.Instance.Query<GRS_ModelEvents>("Select * from GRS_ModelEvents where ID = ?", id)[0];
        }
        public void Insert()
        {
            Database.Instance.Insert(this);
        }
        public void Update()
        {
            Database.Instance.Update(this);
        }
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        public string ToString()
        {
            return string.Format("ID = {0}, EventDescription_Link = {1}, SortOrder = {2}, met_id = {3}, Model_Link = {4} ", ID, EventDescription_Link, SortOrder, met_id, Model_Link);
        }
    }
}
