/*
 * Exposes FarmFileFarmBinDetails rows for reading only: Get loads one row, and GetDocuments joins
 * each row to its bin link and file, projecting the result into DbDocument. Insert, Update and
 * Delete all throw, so changes to these rows cannot be made through this class.
 */
namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class FarmFileFarmBinDetails : IDataModel
    {
        /// <summary>
        /// Result shape for GetDocuments. SQLite.Net fills each property from the column alias of
        /// the same name.
        /// </summary>
        public class DbDocument
        {
            public int Id
            {
                get;
                set;
            }
            public int? FarmId
            {
                get;
                set;

            }
            public string FileName
            {
                get;
                set;
            }
            /// <summary>
            /// Holds fil_filename, a string, not a numeric id.
            /// </summary>
            public string FileId
            {
                get;
                set;
            }
            public string Extension
            {
                get;
                set;
            }
            public DateTime? Date
            {
                get;
                set;
            }
            public int FarmFileId
            {
                get;
                set;
            }

            public string Folder
            {
                get;
                set;
            }

            public bool Seen
            {
                get;
                set;
            }

            public bool Downloaded
            {
                get;
                set;
            }

            public int BinId
            {
                get;
                set;
            }

            /// <summary>
            /// GetDocuments selects neither Description nor VersionNumber, so both stay null in its
            /// results.
            /// </summary>
            public string Description { get; set; }

            public int? VersionNumber { get; set; }
        }

        /// <summary>
        /// This key matches FarmFileFarmBin.fbf_id; GetDocuments joins on that equality.
        /// </summary>
        [PrimaryKey]
        public int fbfd_id { get; set; }
       
        public Boolean fbfd_seen { get; set; }
        
        public Boolean fbfd_downloaded { get; set; }
        public DateTime? fbfd_last_access { get; set; }
        public Guid sys_row_id { get; set; }
        public Byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            try
            {
                return Database.Instance.Query<FarmFileFarmBinDetails>("select * from FarmFileFarmBinDetails where fbfd_id = ?", id).FirstOrDefault();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public void Insert()
        {
            // Every write method throws NotSupportedException, so this type cannot be inserted,
            // updated or deleted through IDataModel.
            throw new NotSupportedException();
        }

        public void Update()
        {
            throw new NotSupportedException();
        }

        public void Delete()
        {
            throw new NotSupportedException();
        }
        public static List<DbDocument> GetDocuments()
        {
            // Both joins are left joins, so a details row with no bin link or no file still
            // appears, with those columns empty. For example, details row 5 links to bin row 5; if
            // that row's fbf_fil_id is 12, the file columns come from fil_id 12.
            return Database.Instance.Query<DbDocument>(@"select fffb.fbf_id as Id, ff.fil_frm_id as FarmId, 
                    ff.fil_name as FileName, ff.fil_filename as FileId, 
                    ff.fil_file_ext as Extension, ff.fil_date as Date, 
                    ff.fil_folder as Folder, fffb.fbf_fbn_id as BinId, 
                    ff.fil_id as FarmFileId, fffbd.fbfd_downloaded as Downloaded, 
                    fffbd.fbfd_seen as Seen from FarmFileFarmBinDetails fffbd
			        left join FarmFileFarmBin fffb on fffb.fbf_id = fffbd.fbfd_id
			        left join FarmFile ff on fffb.fbf_fil_id = ff.fil_id");
        }
    }
}
