/*
 * Maps one company row, with address, contact details and a recommendation footer, keyed by
 * cmp_id. Get reads it through Database.Instance, and Insert, Update and Delete write this
 * instance back by that key.
 */
using System;
using SQLite.Net.Attributes;
using Newtonsoft.Json;

namespace Mitevex.Core.DataModel
{
    public class CompanyView : IDataModel
    {
        /// <summary>
        /// Unlike CompanyFertilizerView and CropGrade, the key here is the numeric id, so Update
        /// and Delete match on cmp_id rather than sys_row_id.
        /// </summary>
        [PrimaryKey]
        public int cmp_id { get; set; }
        public int? cmp_cgp_id { get; set; }
        public string cmp_name { get; set; }
        public string cmp_address { get; set; }
        public string cmp_address2 { get; set; }
        public string cmp_city { get; set; }
        public string cmp_prov_state { get; set; }
        public string cmp_country { get; set; }
        public string cmp_postal_zip { get; set; }
        public string cmp_phone { get; set; }
        public string cmp_fax { get; set; }
        public string cmp_email { get; set; }
        public string cmp_website { get; set; }
        public long? cmp_cf_org_id { get; set; }
        public string cmp_recommendation_footer { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public CompanyView()
        {

        }

        /// <summary>
        /// Returns the first row whose cmp_id equals Id, or null when the query comes back empty,
        /// so callers must check for null before use.
        /// </summary>
        public IDataModel Get(int Id)
        {
            var company = Database.Instance.Query<CompanyView>("Select * from CompanyView where cmp_id = ?", Id);
            if(company.Count > 0)
            {
                return company[0];
            }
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
