/*
 * Maps rows of GRS_Model, pairing an ID with a model description, with a single-row read by ID and
 * per-instance writes through Database.Instance.
 */
using System;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class GRS_Model : IDataModel
    {
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }
        public int? ID { get; set; }
        /// <summary>
        /// Update and Delete match on mdl_id, while Get searches the separate ID column. Insert
        /// keeps whatever mdl_id the caller set.
        /// </summary>
        [PrimaryKey]
        public int mdl_id { get; set; }

        public string ModelDescription { get; set; }
        public GRS_Model()
        {

        }

        public IDataModel Get(int id)
        {
            // Throws from the [0] index when no row has this ID.
            return Database.Instance.Query<GRS_Model>("Select * from GRS_Model where ID = ?", id)[0];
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
            return string.Format("ID = {0}, ModelDescription = {1} ", ID, ModelDescription);
        }
    }
}
