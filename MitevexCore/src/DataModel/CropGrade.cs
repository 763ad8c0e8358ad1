/*
 * Maps crop grade rows and exposes them to search lists through ISearchable. Reads limit grades to
 * a company through the CropGradesCompanyView lookup, except GetAll, which filters on cgd_cmp_id
 * directly. Writes go through Database.Instance, keyed by sys_row_id.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;
using System.Collections.Generic;
using Newtonsoft.Json;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    public class CropGrade : IDataModel, ISearchable
    {
        /// <summary>
        /// sys_row_id, not cgd_id, is the key that Update and Delete match on, so it must be filled
        /// in on an object before either call.
        /// </summary>
        [PrimaryKey]
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int cgd_id { get; set; }
        public int cgd_cct_id { get; set; }
        public int cgd_cmp_id { get; set; }
        public string cgd_Name { get; set; }
        public int? cgd_Deleted { get; set; }
        public int? cgd_Order { get; set; }
        public bool cgd_generation { get; set; }
        public CropGrade()
        {

        }

        public IDataModel Get(int id)
        {
            return null;
        }

        public IDataModel Get(int id, int cmpId)
        {
            // The subquery keeps the grade only if CropGradesCompanyView links it to cmpId.
            var cropGradeList = Database.Instance.Query<CropGrade>("select * from CropGrade where cgd_id = ? and cgd_id in (select cgc_cgd_id from CropGradesCompanyView where cgc_cmp_id = ?)", id, cmpId).ToList();
            if (cropGradeList.Count > 0)
            {
                return cropGradeList[0];
            }

            // No match gives an empty CropGrade rather than null, so callers see cgd_id 0 and a
            // null name instead of a null reference.
            return new CropGrade();
        }

        /// <summary>
        /// Includes deleted grades and applies no ordering.
        /// </summary>
        public static List<CropGrade> GetAll(int cmpId)
        {
            return Database.Instance.Query<CropGrade>("Select * from CropGrade where cgd_cmp_id = ? ", cmpId);

        }

        public static List<CropGrade> GetAllBycropTypeId(int cropTypeId, int cmpId, bool isSeedGeneration)
        {
            // Keeps grades of this crop type that the company is linked to, whose cgd_Deleted is
            // null and whose cgd_generation equals isSeedGeneration. A grade with cgd_Deleted set
            // to any value, even 0, is excluded. Results are sorted by cgd_Order, and SQLite
            // places null orders first.
            var cropGradeList = Database.Instance.Query<CropGrade>("select * from CropGrade where cgd_id in (select cgc_cgd_id from CropGradesCompanyView where cgc_cmp_id = ?) and cgd_cct_id = ? and cgd_Deleted is null and cgd_generation = ? order by cgd_Order", cmpId, cropTypeId, isSeedGeneration).ToList();
            if (cropGradeList.Count > 0)
            {
                return cropGradeList;
            }
            return new List<CropGrade>();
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

        /// <summary>
        /// Hides Object.ToString with new, so only calls on a CropGrade-typed reference use this
        /// format, which leaves out cgd_generation.
        /// </summary>
        public new string ToString()
        {
            return string.Format("cgd_id = {0}, cgd_cct_id = {1}, cgd_cmp_id = {2}, cgd_Name = {3}, cgd_Deleted = {4}, cgd_Order = {5} ", cgd_id, cgd_cct_id, cgd_cmp_id, cgd_Name, cgd_Deleted, cgd_Order);
        }

        /// <summary>
        /// Of the ISearchable members, only Id and DisplayValue1 carry data; the second and third
        /// display values are empty strings and SearchDate is null.
        /// </summary>
        public int Id
        {
            get { return cgd_id; }
        }

        public string DisplayValue1
        {
            get { return cgd_Name; }
        }

        public string DisplayValue2
        {
            get { return ""; }
        }

        public string DisplayValue3
        {
            get { return ""; }
        }

        public DateTime? SearchDate
        {
            get { return null; }
        }
    }
}
