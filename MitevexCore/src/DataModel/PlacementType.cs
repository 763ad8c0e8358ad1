/*
 * Maps rows of the PlacementType table, keyed by the sys_row_id Guid, and reads them by plc_id
 * within one company (plc_cmp_id) through the shared Database.Instance connection. The instance
 * methods write the object itself back. GetAll returns only rows whose plc_deleted is null, so a
 * non-null plc_deleted keeps a row out of that listing without removing it.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{

    public class PlacementType : IDataModel
    {
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int plc_id { get; set; }

        public string plc_type { get; set; }

        public int plc_cmp_id { get; set; }

        public int? plc_deleted { get; set; }

        public PlacementType()
        {
        }

        public IDataModel Get(int id)
        {
            return null;
        }

        public IDataModel Get(int id, int cmpId)
        {
            // Expects a matching row: the result list is indexed at 0, so when nothing matches
            // this throws instead of returning null.
            return Database.Instance.Query<PlacementType>("Select * from PlacementType where plc_id = ? and plc_cmp_id = ?", id, cmpId)[0];
        }

        public static PlacementType GetById(int id, int cmpId)
        {
            // Runs the same lookup as Get(id, cmpId), typed as PlacementType, and also throws when
            // nothing matches.
            return Database.Instance.Query<PlacementType>("Select * from PlacementType where plc_id = ? and plc_cmp_id = ?", id, cmpId)[0];
        }

        public static List<PlacementType> GetAll(int cmpId)
        {
            return Database.Instance.Query<PlacementType>("Select * from PlacementType where plc_cmp_id = ? and plc_deleted is null", cmpId);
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
            return string.Format("plc_id = {0}, plc_type = {1}, plc_cmp_id = {2}, plc_deleted = {3} ",
                plc_id, plc_type, plc_cmp_id, plc_deleted);
        }
    }
}
