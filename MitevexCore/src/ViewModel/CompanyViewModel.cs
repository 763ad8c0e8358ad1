/*
 * Maps a CompanyView record's cmp_ columns to and from named properties and persists through the
 * record it wraps. Get loads that record into model. Insert assigns a new negative id and creates
 * a record if none is loaded. Update and Delete act on model directly without creating one, so Get
 * or Insert must run first.
 */
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class CompanyViewModel : IViewModel
    {
        /// <summary>
        /// Set by Get or Insert and null until then.
        /// </summary>
        IDataModel model { get; set; }
        public int Id { get; set; }
        public int? GroupId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Provice { get; set; }
        public string Country { get; set; }
        public string PostalZip { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public long? CfOrgId { get; set; }
        public string RecommendationFooter { get; set; }



        public CompanyViewModel()
        {
           
        }

        /// <summary>
        /// Does nothing unless model is a CompanyView; any other type leaves the properties
        /// unchanged.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            CompanyView cmp = model as CompanyView;
            if (cmp != null)
            {
                Id = cmp.cmp_id;
                GroupId = cmp.cmp_cgp_id;
                Name = cmp.cmp_name;
                Address = cmp.cmp_address;
                Address2 = cmp.cmp_address2;
                City = cmp.cmp_city;
                Provice = cmp.cmp_prov_state;
                Country = cmp.cmp_country;
                PostalZip = cmp.cmp_postal_zip;
                Phone = cmp.cmp_phone;
                Fax = cmp.cmp_fax;
                Email = cmp.cmp_email;
                Website = cmp.cmp_website;
                CfOrgId = cmp.cmp_cf_org_id;
                RecommendationFooter = cmp.cmp_recommendation_footer;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            CompanyView cmp = model as CompanyView;
            if (cmp != null)
            {
                cmp.cmp_id = Id;
                cmp.cmp_cgp_id = GroupId;
                cmp.cmp_name = Name;
                cmp.cmp_address = Address;
                cmp.cmp_address2 = Address2;
                cmp.cmp_city = City;
                cmp.cmp_prov_state = Provice;
                cmp.cmp_country = Country;
                cmp.cmp_postal_zip = PostalZip;
                cmp.cmp_phone = Phone;
                cmp.cmp_fax = Fax;
                cmp.cmp_email = Email;
                cmp.cmp_website = Website;
                cmp.cmp_cf_org_id = CfOrgId;
                cmp.cmp_recommendation_footer = RecommendationFooter;
            }
        }

        /// <summary>
        /// Returns a new, detached record and leaves model unchanged.
        /// </summary>
        public IDataModel FromViewModel()
        {
            CompanyView cmp = new CompanyView();
            FromViewModel(cmp);
            return cmp;
        }

        public void Get(int id)
        {
            model = new CompanyView().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            // Id is overwritten with a fresh negative id on every call, before the copy into the
            // record.
            Id=Database.Instance.GetNextNegativeId("CompanyView", "cmp_id");
            if (model == null)
                model = new CompanyView();

            FromViewModel(model);
            model.Insert();
        }
        public void Update()
        {
            // Needs model set by Get or Insert; with a null model these calls fail.
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Needs model set by Get or Insert; with a null model this call fails.
            model.Delete();
        }
    }
}
