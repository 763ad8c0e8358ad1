/*
 * Copies a BrireBexView row field by field into flat properties and back, and wraps the row's Get,
 * Insert, Update and Delete calls. ToViewModel and FromViewModel mirror each other over the same
 * twenty fields, so a new column has to be added to both. The private model holds the row this
 * instance was built from, loaded by Get or created by Insert, and Update and Delete act on that
 * row. Static lookups wrap query results in view models and report no match as an empty list, 0 or
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Wraps an BrireBexView row, which also carries the company name and company group id.
    /// </summary>
    public class BrireBexViewModel : IViewModel
    {
        #region Properties 
        /// <summary>
        /// Must be set by the model constructor, Get or Insert before Update or Delete is called,
        /// since both call straight into it.
        /// </summary>
        private IDataModel model { get; set; }

        //Stored values
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Initials { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string PostalCode { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Title { get; set; }
        public string Picture { get; set; }
        public string Directory { get; set; }
        public int? LoginId { get; set; }

        // Calculated properties

        public string CreatedByName
        {
            get
            {
                // Concatenation treats null as empty: FirstName "J" and LastName null give "J ",
                // while both null give " ", which trims to empty and becomes "-".
                string result = FirstName + " " + LastName;
                if (result.Trim().Equals(""))
                {
                    result = "-";
                }
                return result;
            }
        }

        /// <summary>
        /// Returns Picture unchanged, including null.
        /// </summary>
        public string CreatedByPicture
        {
            get
            {
                return Picture;
            }
        }

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Leaves model null, so Insert creates a new row object, while Update or Delete need Get
        /// to run first.
        /// </summary>
        public BrireBexViewModel()
        {
        }

        /// <summary>
        /// Stores the row before copying it, so later Update or Delete calls act on this same
        /// object.
        /// </summary>
        public BrireBexViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }
        #endregion Constructor

        #region IViewModel Methods

        #region ToViewModel

        /// <summary>
        /// Does nothing when model is null or another IDataModel type, leaving every property as it
        /// was.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            BrireBexView x = model as BrireBexView;
            if (x != null)
            {
                this.Id = x.agc_id;
                this.CompanyId = x.agc_cmp_id;
                this.CompanyName = x.cmp_name;
                this.LastName = x.agc_lname;
                this.FirstName = x.agc_fname;
                this.Initials = x.agc_initials;
                this.Address1 = x.agc_address1;
                this.Address2 = x.agc_address2;
                this.City = x.agc_city;
                this.Province = x.agc_province;
                this.PostalCode = x.agc_postal_code;
                this.Phone = x.agc_phone;
                this.Phone2 = x.agc_phone2;
                this.CellPhone = x.agc_cell_phone;
                this.Fax = x.agc_fax;
                this.Email = x.agc_email;
                this.Title = x.agc_title;
                this.Picture = x.agc_picture;
                this.Directory = x.agc_directory;
                this.LoginId = x.agc_login_id;
            }
        }
        #endregion ToViewModel

        #region FromViewModel
        /// <summary>
        /// Writes every stored property onto the row, including CompanyName back into cmp_name; an
        /// argument of another type is ignored.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            BrireBexView x = model as BrireBexView;
            if (x != null)
            {
                x.agc_id = this.Id;
                x.agc_cmp_id = this.CompanyId;
                x.cmp_name = this.CompanyName;
                x.agc_lname = this.LastName;
                x.agc_fname = this.FirstName;
                x.agc_initials = this.Initials;
                x.agc_address1 = this.Address1;
                x.agc_address2 = this.Address2;
                x.agc_city = this.City;
                x.agc_province = this.Province;
                x.agc_postal_code = this.PostalCode;
                x.agc_phone = this.Phone;
                x.agc_phone2 = this.Phone2;
                x.agc_cell_phone = this.CellPhone;
                x.agc_fax = this.Fax;
                x.agc_email = this.Email;
                x.agc_title = this.Title;
                x.agc_picture = this.Picture;
                x.agc_directory = this.Directory;
                x.agc_login_id = this.LoginId;
            }
        }

        /// <summary>
        /// Builds a detached row from the current values without touching model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            BrireBexView x = new BrireBexView();
            FromViewModel(x);
            return x;
        }
        #endregion FromViewModel

        #region CRUD
        public void Get(int Id)
        {
            // If no row matches, the properties keep their earlier values, because ToViewModel
            // ignores anything that is not an BrireBexView.
            this.model = new BrireBexView().Get(Id);
            this.ToViewModel(this.model);
        }

        /// <summary>
        /// Null and empty query results both give a new empty list, so callers can iterate without
        /// a null check.
        /// </summary>
        public static List<BrireBexViewModel> GetAll()
        {
            var dbEntries = BrireBexView.GetAll();
            if (dbEntries != null && dbEntries.Count > 0)
            {
                return dbEntries.Select(x => new BrireBexViewModel(x)).ToList();
            }

            return new List<BrireBexViewModel>();
        }

        /// <summary>
        /// Same mapping as GetAll, restricted to one company group; no match gives an empty list.
        /// </summary>
        public static List<BrireBexViewModel> GetBrireBexByCompanyGroupId(int companyGroupId)
        {
            var dbEntries = BrireBexView.GetBrireBexByCompanyGroupId(companyGroupId);
            if (dbEntries != null && dbEntries.Count > 0)
            {
                return dbEntries.Select(x => new BrireBexViewModel(x)).ToList();
            }

            return new List<BrireBexViewModel>();
        }

        /// <summary>
        /// 0 stands for no row with this login id.
        /// </summary>
        public static int GetBrireBexIdByLoginId(int loginId)
        {
            var dbEntry = BrireBexView.GetByLoginId(loginId);
            if (dbEntry != null)
            {
                return dbEntry.agc_id;
            }

            return 0;    
        }

        /// <summary>
        /// Null when no row has this login id, or when the row's cmp_cgp_id has no value.
        /// </summary>
        public static int? GetBrireBexCompanyGroupIdByLoginId(int loginId)
        {
            var dbEntry = BrireBexView.GetByLoginId(loginId);
            if (dbEntry != null && dbEntry.cmp_cgp_id.HasValue)
            {
                return dbEntry.cmp_cgp_id;
            }

            return null;
        }

        /// <summary>
        /// Unlike the list lookups, returns null rather than an empty object when no row matches.
        /// </summary>
        public static BrireBexViewModel GetBrireBexByLoginId(int loginId)
        {
            var dbEntry = BrireBexView.GetByLoginId(loginId);
            if (dbEntry != null)
            {
                return new BrireBexViewModel(dbEntry);
            }

            return null;
        }

        /// <summary>
        /// The new Id is taken before FromViewModel so that it is copied into agc_id on the row
        /// that gets inserted; taking it after would insert the old Id.
        /// </summary>
        public void Insert()
        {
            Id = Database.Instance.GetNextNegativeId("BrireBexView", "agc_id");
            if (model == null)
            {
                model = new BrireBexView();
            }
            FromViewModel(model);
            model.Insert();
        }

        /// <summary>
        /// Writes the current property values, not what was loaded, over the held row and saves it.
        /// </summary>
        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        /// <summary>
        /// Deletes the held row without copying properties onto it first, so its key is whatever it
        /// was when loaded or last saved.
        /// </summary>
        public void Delete()
        {
            model.Delete();
        }
        #endregion CRUD 

        #endregion IViewModel Methods
    }
}
