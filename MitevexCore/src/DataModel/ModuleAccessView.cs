/*
 * Maps ModuleAccessView rows and answers whether a module can be used right now. Each check counts
 * rows whose active_date to expiry_date window includes SQLite's datetime('now'), which is UTC,
 * and returns true when the count is above zero. CheckAccess, CheckCompanyAccess and
 * CheckFarmAccess differ only in matching farm or company, company only, or farm only.
 * CheckPermanentCropAccess runs up to three count queries in turn, so a farm grant ends it before
 * the company or BrireBex queries run.
 */
using SQLite.Net.Attributes;
using System;

namespace Mitevex.Core.DataModel
{
	public class ModuleAccessView : IDataModel
	{
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int mod_id { get; set; }
		public string mod_code { get; set; }
		public DateTime mod_active_date { get; set; }
		public DateTime mod_expiry_date { get; set; }
		public int? cmp_id { get; set; }
		public int? agc_id { get; set; }
		public int? frm_id { get; set; }
		public DateTime active_date { get; set; }
		public DateTime expiry_date { get; set; }
        
        
        public IDataModel Get(int Id)
		{
			// Always returns null, because this type has no int key.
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

		public static bool CheckAccess(string module, int farmId, int cmpId)
		{
			// A match on either the farm id or the company id is enough. BETWEEN includes both
			// ends of the window, so a grant is live at its exact active and expiry times.
			int num = Database.Instance.ExecuteScalar<int>(@"select count(*) from ModuleAccessView where mod_code = ? and (frm_id = ? or cmp_id = ?)
                                                   and datetime('now') between active_date and expiry_date", module, farmId, cmpId);
			return num > 0;
		}

		public static bool CheckCompanyAccess(string module, int cmpId)
		{
			int num = Database.Instance.ExecuteScalar<int>(@"select count(*) from ModuleAccessView where mod_code = ? and cmp_id = ?
                                                   and datetime('now') between active_date and expiry_date", module, cmpId);
			return num > 0;
		}

		public static bool CheckFarmAccess(string module, int farmId)
		{
			// In this farm-only variant, a company-level row with a null frm_id never matches,
			// since frm_id = ? is not true for null.
			int num = Database.Instance.ExecuteScalar<int>(@"select count(*) from ModuleAccessView where mod_code = ? and frm_id = ?
                                                   and datetime('now') between active_date and expiry_date", module, farmId);
			return num > 0;
		}
		
		/// <summary>
		/// Tries farm, then company, then BrireBex grants, and stops at the first that gives a
		/// count above zero. The crop on the field, either intended or actual, must be listed for
		/// the company that owns the grant.
		/// </summary>
		public static bool CheckPermanentCropAccess(int farmId, int fldId, int cropYear, int cmpId, int? accountId)
		{
			// check farm license
			bool pcLicenseEnabled = Database.Instance.ExecuteScalar<int>(
                        @"SELECT count(*) from ObservationTypeGroup og
                    join ModuleAccessView m on m.mod_id = og.obg_mod_id and datetime('now') between active_date and expiry_date
                    join ObservationTypeCrop oc on oc.obc_obg_id = og.obg_id
                    join FarmMaster fm on fm.frm_id = m.frm_id
                    join FieldDetail fd on fld_id = ? and fld_crop_year = ?
                    where m.frm_id = ? and frm_cmp_id = oc.obc_cmp_id and (fld_intended_crop_id = oc.obc_cct_id or fld_actual_crop_id = oc.obc_cct_id)",
						fldId, cropYear, farmId) > 0;

			// check manager license
			if (!pcLicenseEnabled)
			{
				// This query matches the grant's cmp_id directly against the crop list's
				// obc_cmp_id, whereas the farm query reaches the farm's company through
				// FarmMaster.
				pcLicenseEnabled = Database.Instance.ExecuteScalar<int>(
	                   @"SELECT  count(*)  from ObservationTypeGroup og
                    join ModuleAccessView m on m.mod_id = og.obg_mod_id and datetime('now') between active_date and expiry_date
                    join ObservationTypeCrop oc on oc.obc_obg_id = og.obg_id and oc.obc_cmp_id  = m.cmp_id
					join FieldDetail fd on fld_id = ? and fld_crop_year = ?
                    where m.cmp_id = ? and (fld_intended_crop_id = oc.obc_cct_id or fld_actual_crop_id = oc.obc_cct_id)",
							fldId, cropYear, cmpId) > 0;
			}
			
			// check brirebex license
			if (!pcLicenseEnabled && accountId.HasValue)
			{
				// The BrireBex check only runs when an account is given and it maps to an
				// BrireBex row.
				BrireBexView ag = BrireBexView.GetByLoginId(accountId.GetValueOrDefault());
				if (ag != null)
				{
					// Binds ag.agc_id rather than accountId, and joins BrireBexView again to take
					// agc_cmp_id as the company that must list the crop.
					pcLicenseEnabled = Database.Instance.ExecuteScalar<int>(
						@"SELECT  count(*)  from ObservationTypeGroup og
                    join ModuleAccessView m on m.mod_id = og.obg_mod_id and datetime('now') between active_date and expiry_date
                    join ObservationTypeCrop oc on oc.obc_obg_id = og.obg_id 
                    join BrireBexView agc on agc.agc_id = m.agc_id and agc.agc_cmp_id = oc.obc_cmp_id
                    join FieldDetail fd on fld_id = ? and fld_crop_year = ?
                    where m.agc_id = ?  and (fld_intended_crop_id = oc.obc_cct_id or fld_actual_crop_id = oc.obc_cct_id)",
						fldId, cropYear, ag.agc_id) > 0;
				}
			}
			// The result is false when no query counts a row, which includes the case where
			// accountId is null and neither a farm nor a company grant applies.
			return pcLicenseEnabled;
		}
    }
}
