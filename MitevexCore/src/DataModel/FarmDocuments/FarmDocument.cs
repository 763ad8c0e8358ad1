/*
 * Queries the FarmFile table and its bin-link and detail tables for one farm's documents. It
 * serves folder listings, filtered searches, the field, year and type choices behind those
 * filters, counts, and per-bin storage documents with seen and download tracking. A shared helper
 * turns a list of document types into one SQL condition, so the listing, type and count queries
 * treat untyped (null) files the same way. The row classes at the end receive query columns
 * through matching alias names. Outdated paths must be read before the outdated download state is
 * cleared, because clearing it removes the rows that the read selects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel.FarmDocuments;

namespace Mitevex.Core.DataModel.FarmDocuments
{
    public class FarmDocument: Interfaces.IStorageDocumentsDbService
    {
        /// <summary>
        /// Builds a bracketed OR condition on fil_type. For example, two non-None types A and B
        /// plus None give "(fil_type in ('A','B') or fil_type is null)". A list holding only None
        /// gives "(fil_type is null)".
        /// </summary>
        private static string GetTypeFilterString(List<FarmDocumentType> types)
        {
            var filtersTypes = new List<string>();
            // A null or empty list means every enum value, None included, so null types still
            // match. The list is then never empty, so at least one clause is always added.
            if (types == null || !types.Any())
                types = Enum.GetValues(typeof(FarmDocumentType)).Cast<FarmDocumentType>().ToList();

            if (types.Any(x => x != FarmDocumentType.None))
                filtersTypes.Add("fil_type in (" +
                                  String.Join(",", types.Where(x => x != FarmDocumentType.None)
                                      .Select(x => "'" + x.ToString() + "'")) + ")");

            if (types.Any(x => x == FarmDocumentType.None))
                filtersTypes.Add("fil_type is null");

            return "(" + String.Join(" or ", filtersTypes) + ")";
        }

        /// <summary>
        /// Folder rows are returned only when folderName is empty, through the "? = ''" test. That
        /// gives the root view: one row per non-empty folder, dated by its newest file, plus the
        /// files that have no folder. With a folder name, only that folder's files come back.
        /// </summary>
        public static List<FolderDocumentItem> GetItemsByFolder(int farmId, string folderName)
        {
            var searchCondition = GetTypeFilterString(null);

            return Database.Instance.Query<FolderDocumentItem>(
                @"select 0 as Id, ff.fil_folder as name, Max(ff.fil_date) as lastUploadTime, 
                '' as fileName, '' as extension, '' as rootName, 1 as isFolder from FarmFile ff 
                where (fil_folder != '' and ? = '') and fil_frm_id = ? and " + searchCondition + @" group by fil_folder 
                UNION select ff.fil_id as Id, ff.fil_name as name, ff.fil_date as lastUploadTime, 
                ff.fil_filename as fileName, fil_file_ext as extension, fil_folder as rootName, 0 as isFolder from FarmFile ff 
                where fil_folder = ? and fil_frm_id = ? and " + searchCondition,
                folderName, farmId, folderName, farmId);
        }

        /// <summary>
        /// fieldIds and years must not be null, because LINQ Any throws on null. An empty list just
        /// drops that restriction.
        /// </summary>
        public static List<FolderDocumentItem> GetItemsByFilter(int farmId, List<int> fieldIds, List<int> years, List<FarmDocumentType> types, string filterText, string folderName)
        {
            var filters = new List<string>();
            var parameters = new List<object>();
            if (fieldIds.Any())
            {
                filters.Add("fil_fld_id in (" + String.Join<int>(",", fieldIds) + ")");
            }

            if (years.Any())
            {
                // strftime returns text, so each year is quoted to compare as a string.
                filters.Add("strftime('%Y', fil_date) in (" + string.Join(",", years.Select(x => String.Format("'{0}'", x))) + ")");
            }

            filters.Add(GetTypeFilterString(types));

            if (!string.IsNullOrWhiteSpace(filterText))
            {
                filters.Add("fil_name like ?");
                // The % wildcards on both sides turn this into a substring match on the document
                // name.
                parameters.Add("%" + filterText + "%");
            }

            if (!string.IsNullOrEmpty(folderName))
            {
                filters.Add("ff.fil_folder = ?");
                parameters.Add(folderName);
            }

            var searchCondition = String.Join(" and ", filters);
            // The farm id goes in last because its placeholder comes after every filter
            // placeholder in the SQL. Parameters are bound by position.
            parameters.Add(farmId);

            return Database.Instance.Query<FolderDocumentItem>(
                @"select ff.fil_id as Id, ff.fil_name as name, ff.fil_date as lastUploadTime, ff.fil_filename as fileName, 
                fil_file_ext as extension, fil_folder as rootName, 0 as isFolder from FarmFile ff 
                where " + searchCondition + " and fil_frm_id = ?",
                parameters.ToArray());
        }

        /// <summary>
        /// The inner join on FarmFile keeps only fields that have at least one file, and grouping
        /// by field collapses one row per file into one row per field. The grower name comes from
        /// the grower farm, or from the farm itself when there is none.
        /// </summary>
        public static List<FieldDetailLight> GetFieldsForFiles(int farmId)
        {
            return Database.Instance.Query<FieldDetailLight>(@"Select f.fld_id, f.fld_name, f.fld_gfm_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name from FieldDetail f
                    left join GrowerFarm gf on f.fld_gfm_id = gf.gfm_id
                    left join FarmMaster fm on f.fld_frm_id = fm.frm_id
                    join FarmFile ff on f.fld_id = ff.fil_fld_id 
                    where fm.frm_id = ?
                    group by fld_id", farmId);
           
        }

        public static List<DocumentYearItem> GetYearsForFiles(int farmId)
        {
            // The grouping yields each distinct upload year once. Files without a date are
            // excluded.
            return Database.Instance.Query<DocumentYearItem>(@"select strftime('%Y', fil_date) as year from FarmFile 
            where fil_date is not null
            and fil_frm_id = ?
            group by year", farmId);

        }

        public static List<DocumentTypeItem> GetTypesForFiles(int farmId)
        {
            var searchCondition = GetTypeFilterString(null);

            // Null types form one group, and DocumentTypeItem.Type maps that group to None.
            return Database.Instance.Query<DocumentTypeItem>("select fil_type as type from FarmFile where fil_frm_id = ? and " + searchCondition + " group by fil_type", farmId);
        }

        public static int GetFarmDocumentCount(int farmId)
        {
            var searchCondition = GetTypeFilterString(null);

            // An aggregate without GROUP BY always returns exactly one row, so First does not
            // throw.
            return Database.Instance.Query<RowCount>("select count(fil_id) as rowCount from FarmFile where fil_frm_id = ? and " + searchCondition, farmId).First().rowCount;
        }

        public List<FolderDocumentItem> GetStorageDocuments(int farmMasterId, int fbnId)
        {
            // Lists the documents linked to one bin through FarmFileFarmBin. The WHERE on
            // ff.fil_frm_id discards link rows that have no matching file despite the left join.
            return Database.Instance.Query<FolderDocumentItem>(@"
            select ff.fil_id as Id, ff.fil_frm_id as farmId, ff.fil_name as name, ff.fil_filename as fileName, 
            ff.fil_file_ext as extension, ff.fil_date as lastUploadTime, ff.fil_folder as rootName, ffd.fbfd_seen as seen
            from FarmFileFarmBin fffb
            left join FarmFile ff on fffb.fbf_fil_id = ff.fil_id 
            left join FarmFileDetails ffd on fffb.fbf_fil_id = ffd.ff_id
            where ff.fil_frm_id = ? AND fffb.fbf_fbn_id = ?", farmMasterId, fbnId);
        }

        /// <summary>
        /// Returns "farmId/folder/uniqueName" paths for downloaded files last accessed before
        /// UtcNow minus timeSpan. The cutoff is in UTC, so stored access times must be in UTC too.
        /// </summary>
        public string[] GetOutdatedDocuments(TimeSpan timeSpan)
        {
            return Database.Instance.Query<FolderDocumentItem>(@"
            select ff.fil_frm_id as farmId, 
            ff.fil_file_ext as extension,
            ff.fil_fileName as name, ff.fil_folder as rootName from FarmFile ff 
            left join FarmFileDetails ffd on ff.fil_id = ffd.ff_id
            where ffd.fbfd_last_access < ? and ffd.fbfd_downloaded = 1", DateTime.UtcNow - timeSpan).Select(x => String.Format("{0}/{1}/{2}", x.farmId, x.rootName,
                                            FileNameHelper.FileUrlToUniqueName(x.name, x.extension))).ToArray();
        }

        public void DeleteOutdatedDocuments(TimeSpan timeSpan)
        {
            // Clears the download flag and access time for every detail row older than the cutoff,
            // without checking the download flag. After this call, GetOutdatedDocuments no longer
            // returns those files.
            Database.Instance.Execute(
               @"update FarmFileDetails set fbfd_downloaded = 0, fbfd_last_access = null where fbfd_last_access < ?",
               DateTime.UtcNow - timeSpan);
        }

        public bool HasNewStorageDocuments(int farmMasterId, int fbnId)
        {
            return Database.Instance.Query<object>(@"
            select 1 from FarmFileFarmBin fffb
            left join FarmFile ff on fffb.fbf_fil_id = ff.fil_id 
            left join FarmFileDetails ffd on fffb.fbf_fil_id = ffd.ff_id
            where ff.fil_frm_id = ? AND fffb.fbf_fbn_id = ? and IFNULL(ffd.fbfd_seen, 0) = 0", farmMasterId, fbnId).Any();          
        }

        public bool HasStorageDocuments(int farmMasterId, int fbnId)
        {
            try
            {
                return Database.Instance.Query<object>("select 1 from FarmFileFarmBin left join FarmFile on FarmFileFarmBin.fbf_fil_id = FarmFile.fil_id where FarmFile.fil_frm_id = ? AND FarmFileFarmBin.fbf_fbn_id = ?", farmMasterId, fbnId).Any();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Receives the single count column through its rowCount alias.
        /// </summary>
        private class RowCount
        {
            public int rowCount { get; set; }
        }
    }

    public class DocumentTypeItem
    {
        public string type { get; set; }

        /// <summary>
        /// The type text is parsed without regard to case. Null, empty or unknown text maps to
        /// None.
        /// </summary>
        public FarmDocumentType Type
        {
            get
            {
                if (String.IsNullOrEmpty(type))
                    return FarmDocumentType.None;

                FarmDocumentType r;

                return Enum.TryParse(type, true, out r) ? r : FarmDocumentType.None;
            }
        }
    }

    public class DocumentYearItem
    {
        public int year { get; set; }
    }

    /// <summary>
    /// A read-only projection of FarmFile rows. Get returns null when no row has the id, and the
    /// write methods all throw NotSupportedException.
    /// </summary>
    public class FolderDocumentItem : IDataModel
    {
        public int Id { get; set; }
        public string name { get; set; }
        public DateTime lastUploadTime { get; set; }
        public bool isFolder { get; set; }
        public string extension { get; set; }
        public string rootName { get; set; }
        public string fileName { get; set; }
        public int farmId { get; set; }
        public bool seen { get; set; }

        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            // This query does not select farmId or seen, so those properties keep their defaults.
            return Database.Instance.Query<FolderDocumentItem>(
                @"select ff.fil_id as Id, ff.fil_name as name, ff.fil_date as lastUploadTime, ff.fil_filename as fileName, 
                fil_file_ext as extension, fil_folder as rootName, 0 as isFolder from FarmFile ff 
                where ff.fil_id = ?", id).FirstOrDefault();
        }

        public void Insert()
        {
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
    }
}
