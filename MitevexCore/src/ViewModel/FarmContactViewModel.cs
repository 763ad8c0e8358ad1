/*
 * Edits and saves a farm contact through a FarmContact row, and queues a new contact picture for
 * upload once the row is saved. ToViewModel and FromViewModel copy the columns each way, and
 * FromViewModel also stamps the update time. Insert and Update write the row and then call
 * RecordPictureForUpload, which acts only after SetPicture. Static helpers read contacts by id, by
 * farm and by login; the login lookup also tells whether a signed-in account belongs to the farm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A contact of a farm (a FarmContact row): name, phones, e-mail, picture, and, for operators,
    /// the hourly cost, licence and the display sign-in.
    /// </summary>
    public class FarmContactViewModel : IViewModel, ISearchable
    {
        private IDataModel model;
        /// <summary>
        /// Set by SetPicture and cleared once the picture is queued. While it is false, saving
        /// sends no file event.
        /// </summary>
        private bool pictureChanged;

        public int Id { get; set; }
        public int? FrmId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string HomePhone { get; set; }
        public string CellPhone { get; set; }
        public string WorkPhone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Relationship { get; set; }
        public bool Disabled { get; set; }
        public int? LoginId { get; set; }
        public string Picture { get; set; }
        public bool IsOperator { get; set; }
        public string ApplicatorLicense { get; set; }
        public string DisplayUsername { get; set; }
        public string DisplayPin { get; set; }
        public decimal? UnitCost { get; set; }
        public bool BrimetoDisplayOperator { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// Null names join as empty text, so first name "Ann" with no last name gives "Ann ".
        /// </summary>
        public string DisplayValue1 => FirstName + " " + LastName;
        public string DisplayValue2 => Relationship;
        /// <summary>
        /// The first phone that is not null. An empty string counts as a number, so an empty cell
        /// phone hides the work and home phones.
        /// </summary>
        public string DisplayValue3 => CellPhone ?? WorkPhone ?? HomePhone;
        public DateTime? SearchDate => null;

        public FarmContactViewModel()
        {
        }

        public FarmContactViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var contact = model as FarmContact;
            // Any other model type, or null, leaves the properties unchanged.
            if (contact == null)
            {
                return;
            }
            Id = contact.fcn_id;
            FrmId = contact.fcn_frm_id;
            FirstName = contact.fcn_fname;
            LastName = contact.fcn_lname;
            HomePhone = contact.fcn_home_phone;
            CellPhone = contact.fcn_cell_phone;
            WorkPhone = contact.fcn_work_phone;
            Fax = contact.fcn_fax;
            Email = contact.fcn_email;
            Relationship = contact.fcn_relationship;
            Disabled = contact.fcn_disabled;
            LoginId = contact.fcn_login_id;
            Picture = contact.fcn_picture;
            IsOperator = contact.fcn_is_operator;
            ApplicatorLicense = contact.fcn_applicator_license;
            DisplayUsername = contact.fcn_display_username;
            DisplayPin = contact.fcn_display_pin;
            UnitCost = contact.fcn_unit_cost;
            BrimetoDisplayOperator = contact.fcn_brimeto_display_operator;
        }

        public void FromViewModel(IDataModel model)
        {
            var contact = model as FarmContact;
            if (contact == null)
            {
                return;
            }
            contact.fcn_id = Id;
            contact.fcn_frm_id = FrmId;
            contact.fcn_fname = FirstName;
            contact.fcn_lname = LastName;
            contact.fcn_home_phone = HomePhone;
            contact.fcn_cell_phone = CellPhone;
            contact.fcn_work_phone = WorkPhone;
            contact.fcn_fax = Fax;
            contact.fcn_email = Email;
            contact.fcn_relationship = Relationship;
            contact.fcn_disabled = Disabled;
            contact.fcn_login_id = LoginId;
            contact.fcn_picture = Picture;
            contact.fcn_is_operator = IsOperator;
            contact.fcn_applicator_license = ApplicatorLicense;
            contact.fcn_display_username = DisplayUsername;
            contact.fcn_display_pin = DisplayPin;
            contact.fcn_unit_cost = UnitCost;
            contact.fcn_brimeto_display_operator = BrimetoDisplayOperator;
            // Set on every copy, including FromViewModel() with no row, so each save records the
            // current UTC time.
            contact.fcn_update_utc = DateTime.UtcNow;
        }

        public IDataModel FromViewModel()
        {
            var contact = new FarmContact();
            FromViewModel(contact);
            return contact;
        }

        public void Get(int id)
        {
            model = new FarmContact().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// A contact made on the device gets the next negative id, so it is sent on sync.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new FarmContact();
            }
            if (Id == 0)
            {
                Id = Database.Instance.GetNextNegativeId("FarmContact", "fcn_id");
            }
            // A contact with no farm is put on the farm in ViewModelBag. Here FrmId is nullable,
            // so null rather than 0 means unset.
            if (FrmId == null)
            {
                FrmId = ViewModelBag.FarmMasterId;
            }
            FromViewModel(model);
            model.Insert();
            // Runs after the row is written, since the file event passes the row's sys_row_id.
            RecordPictureForUpload();
        }

        public void Update()
        {
            if (model == null)
            {
                // A contact filled by hand is matched to its row by Id before falling back to
                // Insert.
                model = new FarmContact().Get(Id);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            FromViewModel(model);
            model.Update();
            RecordPictureForUpload();
        }

        public void Delete()
        {
            model?.Delete();
        }

        /// <summary>
        /// Keeps the file name of the contact's new picture; saving the contact records the file, in
        /// the farm's contacts folder, for upload.
        /// </summary>
        public void SetPicture(string fileName)
        {
            Picture = fileName;
            pictureChanged = true;
        }

        private void RecordPictureForUpload()
        {
            // With no new picture, or once it has been queued, nothing is sent.
            if (!pictureChanged)
                return;
            // The path is ViewModelBag.PhoneDataDir, then the farm id from ViewModelBag rather
            // than FrmId, then "/contacts/" and the file name.
            Database.Instance.TriggerFileEvent("FarmContact", "I", ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/contacts/" + Picture, ((FarmContact)model).sys_row_id);
            // Cleared only after the event, so if the save throws first, the picture is still
            // queued on the next save.
            pictureChanged = false;
        }

        public static FarmContactViewModel GetById(int id)
        {
            var contact = new FarmContact().Get(id);
            // Null when no contact has this id.
            return contact != null ? new FarmContactViewModel(contact) : null;
        }

        /// <summary>
        /// The farm's active contacts.
        /// </summary>
        public static List<FarmContactViewModel> GetByFarmId(int farmId)
        {
            return (FarmContact.GetByFarmId(farmId) ?? new List<FarmContact>()).Select(x => new FarmContactViewModel(x)).ToList();
        }

        /// <summary>
        /// The id of the farm's contact for a signed-in account, 0 when the account has none.
        /// </summary>
        public static int GetFarmContactIdByLoginId(int loginId, int farmId)
        {
            // A missing contact gives 0.
            return FarmContact.GetByLoginId(loginId, farmId)?.fcn_id ?? 0;
        }

        /// <summary>
        /// Whether the signed-in account is a contact of the farm.
        /// </summary>
        public static bool IsLoggedUserFarmContact(int loginId, int farmId)
        {
            // Only positive ids count, so a contact still holding a negative id made on the device
            // gives false.
            return GetFarmContactIdByLoginId(loginId, farmId) > 0;
        }
    }
}
