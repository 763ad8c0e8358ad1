/*
 * A crop-to-insect link row that SQLite.Net maps by cin_id and that writes itself through the
 * shared Database instance; Get always returns null, so lookups by id are not served here.
 */
using System;
using SQLite.Net.Attributes;
namespace Mitevex.Core.DataModel
{
    public class CropInsect : IDataModel
    {
        [PrimaryKey]
        public int cin_id { get; set; }
        public int cin_cct_id { get; set; }
        public int cin_ins_id { get; set; }
        public int cin_cmp_id { get; set; }
        public string cin_damage_description { get; set; }
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            // Always null; rows are reached only through direct queries.
            return null;
        }

        /// <summary>
        /// Insert, Update and Delete all use this object's cin_id primary key as the row identity.
        /// </summary>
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
    }
}
