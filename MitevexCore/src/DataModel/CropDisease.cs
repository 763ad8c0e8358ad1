/*
 * Maps a crop disease link row holding crop type, disease and company ids, keyed by cdi_id.
 * Insert, Update and Delete write this instance through Database.Instance.
 */
using System;
using SQLite.Net.Attributes;
using Newtonsoft.Json;

namespace Mitevex.Core.DataModel
{
    public class CropDisease : IDataModel
    {
        [PrimaryKey]
        public int cdi_id { get; set; }
        public int cdi_cct_id { get; set; }
        public int cdi_dis_id { get; set; }
        public int cdi_cmp_id { get; set; }
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }


        /// <summary>
        /// Always returns null; no read by id is provided here.
        /// </summary>
        public IDataModel Get(int id)
        {
            return null;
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
    }
}
