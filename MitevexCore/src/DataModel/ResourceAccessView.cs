/*
 * Reads rows of ResourceAccessView, each pairing an access code with a farm and a login, farm
 * contact or agc_id profile, and filters them for one user and farm. The username overload matches
 * the name case-insensitively and uses a fixed acr_cf_application_id value. The profile overload
 * builds its WHERE clause from the profile type. Get always returns null, so rows are reached only
 * through the static queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class ResourceAccessView : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int acr_id { get; set; }
        public string acr_code { get; set; }
        public int acr_cf_application_id { get; set; }
        public int act_id { get; set; }
        public int? fcn_id { get; set; }
        public int? agc_id { get; set; }
        public int? crop_year { get; set; }
        public int frm_id { get; set; }
        public int? fld_id { get; set; }
        public int login_id { get; set; }
        public string username { get; set; }

        public IDataModel Get(int Id)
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
        public static List<ResourceAccessView> GetUserResourceAccess(string username, int farmId)
        {
            // collate nocase applies only to the username comparison.
            return Database.Instance.Query<ResourceAccessView>("select * from ResourceAccessView where acr_cf_application_id = ? and username = ? collate nocase and frm_id = ?", 5, username, farmId);
        }

        public static List<ResourceAccessView> GetUserResourceAccess(ApplicationType application, ProfileType profileType, int profileId, int farmId)
        {
            // Rows with no fcn_id must have frm_id 0, whatever farm is asked for, while rows with
            // an fcn_id must match farmId. For example, farmId 7 keeps (fcn_id null, frm_id 0) and
            // (fcn_id 3, frm_id 7) but drops (fcn_id null, frm_id 7).
            var stmt = @"select * from ResourceAccessView where acr_cf_application_id = ? and
                            case 
                                when fcn_id is null then frm_id = 0
                                else frm_id = ?
                            end ";
            // Each branch appends exactly one placeholder, so the three arguments below stay in
            // placeholder order. Any profile type other than Login or FarmContact falls through to
            // agc_id.
            if (profileType == ProfileType.Login)
                stmt += "and login_id = ?";
            else if (profileType == ProfileType.FarmContact)
                stmt += "and fcn_id = ?";
            else
                stmt += "and agc_id = ?";


            return Database.Instance.Query<ResourceAccessView>(stmt, (int)application, farmId, profileId);
        }
    }
}
