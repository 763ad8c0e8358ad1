/*
 * Maps the CropSubType and CropVariety tables and queries them through Database.Instance. Most
 * queries are scoped to one company id, and the list queries skip rows whose deleted column is
 * set. Variety lookups also union in farm-specific rows stored with company id -1, which are tied
 * to a farm through cvr_frm_id and sometimes joined to non-retired Material rows. Several queries
 * select only a few columns or build a combined label into cvr_name, so the returned objects are
 * only partly filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class CropSubType : IDataModel, ISearchable
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int cst_id { get; set; }
        public int? cst_cct_id { get; set; }
        public int cst_cmp_id { get; set; }
        public string cst_name { get; set; }
        public string cst_deleted { get; set; }
        public string cst_california_code { get; set; }
        public string cst_sask_crop_ins_code { get; set; }

        /// <summary>
        /// The ISearchable members return a constant Id of 0 and only the name as display text,
        /// with no search date.
        /// </summary>
        public int Id { get { return 0; } }
        public string DisplayValue1 { get { return cst_name; } }
        public string DisplayValue2 { get { return ""; } }
        public string DisplayValue3 { get { return ""; } }
        public DateTime? SearchDate { get { return null; } }

        public CropSubType() { }
        /// <summary>
        /// The single-argument lookup returns null, so callers need the overload that also takes
        /// the company id.
        /// </summary>
        public IDataModel Get(int id) { return null; }

        public IDataModel Get(int id, int cmpId) {
            // Throws if no row matches both ids, because element 0 is read directly.
            return Database.Instance.Query<CropSubType>("Select * from CropSubType where cst_id = ? and cst_cmp_id = ? ", id, cmpId)[0];
        }

        public static List<CropSubType> GetAll(int cmpId) {
            // Returns only the company's rows whose cst_deleted is null, sorted by name ignoring
            // case, so 'barley' sorts before 'Oat'.
            return Database.Instance.Query<CropSubType>("Select * from CropSubType where cst_cmp_id = ? and cst_deleted is null order by cst_name COLLATE NOCASE", cmpId);
        }

        public static List<CropSubType> GetAllOnCodeCropTypeId(int cctId, int cmpId)
        {
            return Database.Instance.Query<CropSubType>(@"Select * from CropSubType where cst_cct_id = ? and cst_cmp_id = ? and cst_deleted is null order by cst_name COLLATE NOCASE", cctId, cmpId);
        }

        public static List<CropSubType> GetAllOnCodeCropName(string name, int cmpId)
        {
            // Matches the crop type by its name, not its id. The company id is passed twice
            // because both the sub type row and the crop type row must belong to the company.
            return Database.Instance.Query<CropSubType>(@"Select st.* from CropSubType st join CodeCropType cct on st.cst_cct_id = cct.cct_id where cct.cct_name = ? and cst_cmp_id = ? and cct_cmp_id = ? and cst_deleted is null order by st.cst_name COLLATE NOCASE", name, cmpId, cmpId);
        }

        public static List<CropSubType> GetByCropVarietyId(int cvrId, int cmpId) {
            // Only cst_cct_id and cst_name are selected, so the other properties of the returned
            // objects stay at their defaults.
            return Database.Instance.Query<CropSubType>(@"select cst.cst_cct_id, cst.cst_name from CropSubType cst
                                                        left join CropVariety cvr on cst.cst_id = cvr.cvr_cst_id
                                                        where cvr.cvr_id = ? and cvr.cvr_cmp_id = ? ", cvrId, cmpId);
        }

        /// <summary>
        /// Writes go through Database.Instance. Update and Delete locate the row by the
        /// [PrimaryKey] sys_row_id, not by cst_id.
        /// </summary>
        public void Insert() { Database.Instance.Insert(this); }
        public void Update() { Database.Instance.Update(this); }
        public void Delete() { Database.Instance.Delete(this); }

        public override string ToString() {
            return String.Format(
                "cst_id = {0}, cst_cct_id = {1}, cst_cmp_id = {2}, cst_name = {3}, cst_deleted = {4}, cst_california_code = {5}, cst_sask_crop_ins_code = {6} ",
                cst_id,
                cst_cct_id,
                cst_cmp_id,
                cst_name,
                cst_deleted,
                cst_california_code,
                cst_sask_crop_ins_code
            );
        }
    }

    public class CropVariety : IDataModel, ISearchable, IMaterialDisplay
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int cvr_id { get; set; }
        public int? cvr_cst_id { get; set; }
        public int cvr_cmp_id { get; set; }
        public int? cvr_smf_id { get; set; }
        public string cvr_name { get; set; }
        public string cvr_deleted { get; set; }
        public string cvr_trait { get; set; }
        public int? cvr_frm_id { get; set; }


        /// <summary>
        /// As with CropSubType, the search members give a constant Id of 0 and expose only the
        /// name.
        /// </summary>
        public int Id { get { return 0; } }
        public string DisplayValue1 { get { return cvr_name; } }
        public string DisplayValue2 { get { return ""; } }
        public string DisplayValue3 { get { return ""; } }
        public DateTime? SearchDate { get { return null; } }

        /// <summary>
        /// For IMaterialDisplay, a variety gives empty quantity, cost and rate text; only MD_Name
        /// carries a value.
        /// </summary>
        public string MD_TotalQuantity { get { return string.Empty; } }

        public string MD_Cost { get { return string.Empty; } }

        public string MD_Rate { get { return string.Empty; } }

        public string MD_Name { get { return cvr_name; } }

        public CropVariety() { }
        public IDataModel Get(int id) { return null; }

        public IDataModel Get(int id, int cmpId) {
            return Database.Instance.Query<CropVariety>("Select * from CropVariety where cvr_id = ? and cvr_cmp_id = ?", id, cmpId)[0];
        }

        public static CropVariety GetById(int id) {
            // Looks up by cvr_id alone, across all companies, and returns the first match, or null
            // when there is none.
            List<CropVariety> cvl = Database.Instance.Query<CropVariety>("Select * from CropVariety where cvr_id = ?", id);
            if (cvl != null && cvl.Count > 0)
                return cvl[0];
            else
                return null;
        }

        public static List<CropVariety> GetAll(int cmpId) {
            return Database.Instance.Query<CropVariety>("Select * from CropVariety where cvr_cmp_id = ? and cvr_deleted is null order by cvr_name COLLATE NOCASE", cmpId);
        }

        public static List<CropVariety> GetAllOnCropSubTypeId(int cstId, int cmpId) {
            return Database.Instance.Query<CropVariety>("Select * from CropVariety where cvr_cst_id = ? and cvr_cmp_id = ? and cvr_deleted is null order by cvr_name COLLATE NOCASE", cstId, cmpId);
        }

        public static List<CropVariety> GetAllOnCropSubTypeName(string name, int? cctId, int cmpId, int farmId, long? orgId)
        {
            // Chooses one of two queries depending on whether a crop type id is given. Each one
            // unions the company's non-deleted varieties under the named sub type with farm rows
            // (company id -1, cvr_frm_id equal to farmId) whose Material row has IsRetired = 0.
            // Arguments follow placeholder order: name, cmpId three times, cctId, then farmId and
            // cctId for the second half.
            var cropVarieties = cctId != null
                ? Database.Instance.Query<CropVariety>(@"Select cvr.* from CropVariety cvr 
                                                              join CropSubType cst on cst.cst_id = cvr.cvr_cst_id
                                                              join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                              where cst.cst_name = ? and cvr.cvr_cmp_id = ? and cst.cst_cmp_id = ? and cct.cct_cmp_id = ? and cct.cct_id = ? and cvr.cvr_deleted is null

                                                              union all

                                                              select cvr.* from CropVariety cvr
                                                              join CropSubType cst on cst.cst_id = cvr.cvr_cst_id
                                                              join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                              left join Material mat on cvr.cvr_id = mat.ads_CropVariety_ID
                                                              where cvr.cvr_frm_id = ? and cvr.cvr_cmp_id = -1 and cst.cst_cmp_id = -1 and cct.cct_cmp_id = -1 and cct.cct_id = ? and cvr.cvr_deleted is null and mat.IsRetired = 0
                                                              order by cvr.cvr_name COLLATE NOCASE", name, cmpId, cmpId, cmpId, cctId.Value, farmId, cctId.Value)
                : Database.Instance.Query<CropVariety>(@"Select cvr.* from CropVariety cvr join CropSubType cst on cst.cst_id = cvr.cvr_cst_id where cst.cst_name = ? and cvr.cvr_cmp_id = ? and cst.cst_cmp_id = ? and cvr.cvr_deleted is null

                                                              union all

                                                              Select cvr.* from CropVariety cvr
                                                              join CropSubType cst on cst.cst_id = cvr.cvr_cst_id
                                                              left join Material mat on cvr.cvr_id = mat.ads_CropVariety_ID
                                                              where cvr.cvr_frm_id = ? and cvr.cvr_cmp_id = -1 and cst.cst_cmp_id = -1 and cvr.cvr_deleted is null and mat.IsRetired = 0
                                                              order by cvr.cvr_name COLLATE NOCASE", name, cmpId, cmpId, farmId);
 
            // Replaces a null result with an empty list so that the duplicate-removal step below
            // always receives a list.
            if (cropVarieties == null)
            {
                cropVarieties = new List<CropVariety>();
            }

            // Passes the varieties as IMaterialDisplay to
            // MaterialViewModel.RemoveDuplicatedNameInMaterials along with orgId, then casts them
            // back. The cast throws InvalidCastException if the returned list holds anything other
            // than CropVariety objects.
            var formattedVarieties = MaterialViewModel.RemoveDuplicatedNameInMaterials(cropVarieties.Cast<IMaterialDisplay>().ToList(), 1, orgId);

            cropVarieties = formattedVarieties.Cast<CropVariety>().ToList();

            return cropVarieties;
        }

        public static List<CropVariety> GetAllOnCodeCropTypeName(string name, int cmpId, int farmId)
        {
            // Builds a label into cvr_name from the variety name followed by the sub type in
            // parentheses, so 'Alpha' under 'Beta' becomes 'Alpha (Beta)'. Only cvr_name and
            // cvr_id are filled. The second half adds farm rows whose crop type, matched by name,
            // belongs to the company.
            return Database.Instance.Query<CropVariety>(@"select cvr.cvr_name || ' (' || cst.cst_name || ')' cvr_name, cvr_id  from CropVariety cvr
                                                          join cropsubtype cst on cst.cst_id = cvr.cvr_cst_id
                                                          join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                          where cct.cct_name = ? and cct_cmp_id = ? and cvr_cmp_id = ? and cst_cmp_id = ? and cst_deleted is null and cvr_deleted is null
        
                                                          union all

                                                          select cvr.cvr_name || ' (' || cst.cst_name || ')' cvr_name, cvr_id from CropVariety cvr
                                                          join CropSubtype cst on cst.cst_id = cvr.cvr_cst_id
                                                          join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                          where cvr.cvr_frm_id = ? and cct.cct_name = ? and cct.cct_cmp_id = ?
                                                          order by cvr_name COLLATE NOCASE", name, cmpId, cmpId, cmpId, farmId, name, cmpId);
        }

        public static List<CropVariety> GetAllOnCodeCropTypeId(int id, int cmpId, int farmId, long? orgId)
        {
            // Returns an empty list without querying when orgId is null, because the Material join
            // needs an OrgID value.
            if (orgId == null)
            {
                return new List<CropVariety>();
            }

            // The part of the label in parentheses uses the Material SubCropName when there is one
            // and falls back to the sub type name. Grouping by cvr_id keeps one row per variety
            // when several Material rows match. Arguments follow placeholder order: the join
            // values 1, 3 and orgId; the crop type id and three company ids; the same join values
            // again; then farmId, the crop type id and the company id.
            return Database.Instance.Query<CropVariety>(@"select 
                                                          cvr.cvr_name || ' (' || case when mat.SubCropName is not null then mat.SubCropName else cst.cst_name end || ')' cvr_name, cvr_id from CropVariety cvr
                                                          join cropsubtype cst on cst.cst_id = cvr.cvr_cst_id
                                                          join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                          left join Material mat on mat.ads_CropVariety_ID = cvr.cvr_id and TypeID = ? and FormID = ? and OrgID = ? and mat.IsRetired = 0
                                                          where cct.cct_id = ? and cct_cmp_id = ? and cvr_cmp_id = ? and cst_cmp_id = ? and cst_deleted is null and cvr_deleted is null group by cvr_id
        
                                                          union all

                                                          select
                                                          cvr.cvr_name || ' (' || case when mat.SubCropName is not null then mat.SubCropName else cst.cst_name end || ')' cvr_name, cvr_id from CropVariety cvr
                                                          join CropSubtype cst on cst.cst_id = cvr.cvr_cst_id
                                                          join CodeCropType cct on cst.cst_cct_id = cct.cct_id
                                                          left join Material mat on mat.ads_CropVariety_ID = cvr.cvr_id and TypeID = ? and FormID = ? and OrgID = ? and mat.IsRetired = 0
                                                          where cvr.cvr_frm_id = ? and cct.cct_id = ? and cct.cct_cmp_id = ? group by cvr_id
                                                          order by cvr_name COLLATE NOCASE", 1, 3, orgId, id, cmpId, cmpId, cmpId, 1, 3, orgId, farmId, id, cmpId);
        }

        public static List<CropVariety> GetAllByCropVarietyId(int cropVarietyId, int cmpId, long? orgId) {
            if (orgId == null) {
                return new List<CropVariety>();
            }

            // Builds the same label as above, but for a single variety. Distinct drops repeats
            // caused by several Material matches, and only cvr_name is filled.
            return Database.Instance.Query<CropVariety>(@"select distinct cvr.cvr_name || ' (' || case when mat.SubCropName is not null then mat.SubCropName else cst.cst_name end || ')' cvr_name from CropSubType cst
                                                           join CropVariety cvr on cst.cst_id=cvr.cvr_cst_id
                                                           left join Material mat on mat.ads_CropVariety_ID = cvr.cvr_id and TypeID = ? and FormID = ? and OrgID = ? and mat.IsRetired = 0
                                                           where cvr.cvr_id= ? and cvr.cvr_cmp_id= ?",
                                                           1, 3, orgId, cropVarietyId, cmpId);
        }

        public static bool CheckIfItsCustomSeed(int cropVarietyId)
        {
            var customSeed = Database.Instance.Query<CropVariety>("select * from CropVariety where cvr_id = ?", cropVarietyId);
            // Returns true only when exactly one row, in any company, has this cvr_id; no rows or
            // several rows give false.
            return customSeed != null && customSeed.Count == 1;
        }

        public static List<CropVariety> GetNameByCropVarietyId(int cvrId, int cmpId) {
            // Only cvr_name is selected, so the other properties stay at their defaults.
            return Database.Instance.Query<CropVariety>(@"select cvr_name from CropVariety where cvr_id = ? and cvr_cmp_id = ? ", cvrId, cmpId);
        }

        public void Insert() { Database.Instance.Insert(this); }
        public void Update() { Database.Instance.Update(this); }
        public void Delete() { Database.Instance.Delete(this); }

        public override string ToString() {
            return String.Format(
                "cvr_id = {0}, cvr_cst_id = {1}, cvr_cmp_id = {2}, cvr_smf_id = {3}, cvr_name = {4}, cvr_deleted = {5}, cvr_trait = {6}, cvr_frm_id = {7} ",
                cvr_id,
                cvr_cst_id,
                cvr_cmp_id,
                cvr_smf_id,
                cvr_name,
                cvr_deleted,
                cvr_trait,
                cvr_frm_id
            );
        }

        public void CalculateQuantityUsed(SessionMaterialViewModel sessionMaterial)
        {
        }
    }
}
