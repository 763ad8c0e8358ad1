/*
 * Maps a link row joining a bin (fbf_fbn_id) to a FarmFile (fbf_fil_id), with plain insert, update
 * and delete through Database.Instance.
 */
namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Linq;

    public class FarmFileFarmBin : IDataModel
    {
        [PrimaryKey]
        public int fbf_id { get; set; }
       
        public int fbf_fbn_id { get; set; }
        public int fbf_fil_id { get; set; }
        public Guid sys_row_id { get; set; }
        public Byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            try
            {
                // A missing id makes the [0] index throw, and the catch turns that into null, as
                // it does any query error.
                return Database.Instance.Query<FarmFileFarmBin>("select * from FarmFileFarmBin where fbf_id = ?", id)[0];
            }
            catch (Exception ex)
            {
                return null;
            }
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
