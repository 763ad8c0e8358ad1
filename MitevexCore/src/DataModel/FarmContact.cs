/*
 * Maps the FarmContact table, one row per person tied to a farm through fcn_frm_id, and offers
 * lookups by id, external guid, operator id, login, row guid and display username, all on the
 * shared Database.Instance connection. The single-row lookups return the first match or null,
 * except GetFarmContactIdByGuid, which returns 0. GetFarmContactListViewModel joins each contact
 * to its TimeTrackerItem rows to get the time worked on its latest day and the state of its latest
 * entry, then resets those values for entries that ended before today.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Newtonsoft.Json;

using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel  {
	public class FarmContact: IDataModel {
		
		#region Constructors
		
		public FarmContact () {
		}
		
		#endregion
		
		#region Properties

		/// <summary>
		/// Update and Delete find the row by this key.
		/// </summary>
		[PrimaryKey]
		public int fcn_id { get; set; }

		public int? fcn_frm_id { get; set; }

		public string fcn_fname { get; set; }

		public string fcn_lname { get; set; }

		public string fcn_home_phone { get; set; }

		public string fcn_cell_phone { get; set; }

		public string fcn_work_phone { get; set; }

		public string fcn_fax { get; set; }

		public string fcn_email { get; set; }

		public string fcn_relationship { get; set; }

		public DateTime? fcn_password_reset_date { get; set; }

		public string fcn_edit_access { get; set; }

		public int? fcn_financial_access { get; set; }

		public bool fcn_disabled { get; set; }

		public int? fcn_cag_id { get; set; }

		public string fcn_preferred_communication { get; set; }

		public string fcn_sources_of_influence { get; set; }

		public int? fcn_login_id { get; set; }

		public string fcn_picture { get; set; }

		public Guid sys_row_id { get; set; }

		public byte[] sys_row_version { get; set; }

		public bool fcn_is_operator { get; set; }

		public Guid? fcn_external_guid { get; set; }

		public string fcn_applicator_license { get; set; }

	    public string fcn_display_username { get; set; }

        public string fcn_display_pin { get; set; }

        public decimal? fcn_unit_cost { get; set; }

        public long? fcn_operator_id { get; set; }

        public DateTime fcn_update_utc { get; set; }

        public DateTime? fcn_external_update_utc { get; set; }

        public bool fcn_brimeto_display_operator { get; set; }

		#endregion
		
		#region IDataModel methods

		/// <summary>
		/// This is an instance method, so a caller needs some FarmContact object to run it; it
		/// returns null rather than throwing when no row has this id.
		/// </summary>
		public IDataModel Get(int id) {
			var farmContacts = Database.Instance.Query<FarmContact>("Select * from FarmContact where fcn_id = ?", id);
			if (farmContacts.Count > 0) {
				return (farmContacts[0]);
			}
			return null;
		}
		
		#endregion

		public IDataModel GetByGuid(Guid guid) {
			var farmContacts = Database.Instance.Query<FarmContact>("Select * from FarmContact where fcn_external_guid = ?", guid);
			if (farmContacts.Count > 0) {
				return (farmContacts[0]);
			}
			return null;
		}

		public FarmContact GetByOperatorId(long operatorId) {
			var farmContacts = Database.Instance.Query<FarmContact>("Select * from FarmContact where fcn_operator_id = ?", operatorId);  
			if (farmContacts.Count > 0) {
				return (farmContacts[0]);
			}
			return null;
		}
		
        public static int GetFarmContactIdByGuid(Guid guid) {
            // fcn_id is aliased as IntVal so SQLite.Net can map it onto SqlLiteDataWrapper; 0
            // comes back when no contact has this external guid.
            var qryFarmContactsId = Database.Instance.Query<SqlLiteDataWrapper>("Select fcn_id as IntVal from FarmContact where fcn_external_guid = ?", guid);
            if (qryFarmContactsId != null && qryFarmContactsId.Count > 0) {
                return qryFarmContactsId[0].IntVal;
            }
            return 0;
		}

		public static List<FarmContact> GetByFarmId(int farmId) {
			// Only enabled contacts are kept and they are sorted by first name in memory; null,
			// not an empty list, is returned when none match.
			var qryFarmContacts = Database.Instance.Query<FarmContact>("Select * from FarmContact where fcn_frm_id = ? and fcn_disabled = 0", farmId);			  
			if (qryFarmContacts.Count > 0) {
				return qryFarmContacts.OrderBy(x => x.fcn_fname).ToList();
			}
			return null;
		}

        public static FarmContact GetByLoginId(int loginId, int farmId) {
            // Both the login and the farm must match, so the same login on another farm gives
            // null.
            var qryFarmContacts = Database.Instance.Query<FarmContact>("Select * from FarmContact where fcn_login_id = ? and fcn_frm_id = ?", loginId, farmId);
            if (qryFarmContacts.Count > 0) {
                return qryFarmContacts.ToList()[0];
            }
            return null;
        }


        public static List<FarmContactListViewModel> GetFarmContactListViewModel(int farmId, bool showInactive=false)
        {
			List<FarmContactListViewModel> qryFarmContacts;
			// The two queries differ only in the fcn_disabled = 0 filter, so showInactive true
			// also returns disabled contacts.
			if(showInactive == false ) {
				// Join b keeps the entries that started on the same calendar day as the contact's
				// latest entry and sums end minus start in seconds, using local now for an entry
				// with no end: 08:00 to 10:30 plus an open entry started at 13:00 when it is 14:00
				// gives 9000 + 3600 = 12600. Join c is the single latest entry and supplies its
				// status id and end time; a contact with no entries gets nulls from both joins.
				qryFarmContacts = Database.Instance.Query<FarmContactListViewModel>(@"
					Select a.fcn_id, a.fcn_fname,  a.fcn_lname,  a.fcn_home_phone, a.fcn_cell_phone, a.fcn_work_phone, fcn_picture, c.tti_tts_id,c.tti_end_time,
					sum( strftime(""%s"",ifnull(b.tti_end_time,datetime('now','localtime'))) - strftime(""%s"",b.tti_start_time)) as sum, a.fcn_disabled, a.fcn_is_operator From FarmContact a
					left join TimeTrackerItem  b on a.fcn_id = b.tti_fcn_id 
					and strftime('%Y-%m-%d', b.tti_start_time)= strftime('%Y-%m-%d',(select tti_start_time from TimeTrackerItem where tti_fcn_id = a.fcn_id order by tti_start_time desc limit 1)) 
					left join TimeTrackerItem  c on c.tti_id = (select tti_id from TimeTrackerItem where tti_fcn_id = a.fcn_id order by tti_start_time desc limit 1)
					where a.fcn_frm_id = ? and a.fcn_disabled = 0
					group by a.fcn_id, a.fcn_lname,a.fcn_fname, c.tti_tts_id
				", farmId);
			} else {
				qryFarmContacts = Database.Instance.Query<FarmContactListViewModel>(@"
					Select a.fcn_id, a.fcn_fname,  a.fcn_lname,  a.fcn_home_phone, a.fcn_cell_phone, a.fcn_work_phone, fcn_picture, c.tti_tts_id,c.tti_end_time,
					sum( strftime(""%s"",ifnull(b.tti_end_time,datetime('now','localtime'))) - strftime(""%s"",b.tti_start_time)) as sum, a.fcn_disabled, a.fcn_is_operator From FarmContact a
					left join TimeTrackerItem  b on a.fcn_id = b.tti_fcn_id 
					and strftime('%Y-%m-%d', b.tti_start_time)= strftime('%Y-%m-%d',(select tti_start_time from TimeTrackerItem where tti_fcn_id = a.fcn_id order by tti_start_time desc limit 1)) 
					left join TimeTrackerItem  c on c.tti_id = (select tti_id from TimeTrackerItem where tti_fcn_id = a.fcn_id order by tti_start_time desc limit 1)
					where a.fcn_frm_id = ?
					group by a.fcn_id, a.fcn_lname,a.fcn_fname, c.tti_tts_id
				", farmId);
			}
            if (qryFarmContacts.Count > 0) 
			{
                var farmContacts = qryFarmContacts.ToList();
                // This copy holds the same objects as farmContacts, so the changes made in the
                // loop show up in the returned list.
                var farmContactsToUpdate = farmContacts.ToList();
				foreach(var farmContact in farmContactsToUpdate)
				{               
					// An open latest entry, one with no end time, keeps its summed seconds and its
					// status.
					if(farmContact.tti_end_time.HasValue)
					{
						// A latest entry that ended on an earlier day, of this year or a previous
						// year, resets the total to 0 and sets status id 3.
						if(farmContact.tti_end_time.Value.Year <= DateTime.Today.Year)
						{
							// A latest entry that ended yesterday gives sum 0 and status 3; one
							// that ended earlier today keeps its total.
							if(farmContact.tti_end_time.Value.Date != DateTime.Today)
							{
								farmContact.sum = 0;
								farmContact.tti_tts_id = 3;
							}
						}
					}
                }
				return farmContacts;
            }
			// Null, not an empty list, when the farm has no matching contacts.
			return null;
        }

		public static FarmContact GetAllOperatorContact(Guid id	)
		{
			// Matches on sys_row_id, not on fcn_id or the external guid.
			var qryFarmContacts = Database.Instance.Query<FarmContact>("Select * from FarmContact where sys_row_id = ?", id);
               
            if (qryFarmContacts.Count > 0) {
                return qryFarmContacts.ToList()[0];
            }
            return null;
        }

		public static bool SearchByFarmContactId(string loginid) {
			// True when at least one contact has this fcn_display_username, on any farm and
			// whether or not it is disabled.
			var qryFarmContacts = Database.Instance.Query<FarmContact>("Select * from FarmContact where fcn_display_username = ? ", loginid);
			if (qryFarmContacts.Count > 0) {
				return true;
			} else {
				return false;
			}
        }

        public static FarmContact HasFarmContact(Guid uuid)
        {
            // Same query as GetByGuid, but static and typed as FarmContact.
            var qryFarmContacts = Database.Instance.Query<FarmContact>("Select * from FarmContact where fcn_external_guid = ?", uuid);

            if (qryFarmContacts.Count > 0)
            {
                return qryFarmContacts[0];
            }
            return null;
        }

		#region Database

		public void Insert() {
			Database.Instance.Insert(this);	
		}

		public void Update() {
			Database.Instance.Update(this);	
		}

		public void Delete() {
            Database.Instance.Delete(this);
		}

		#endregion
	}
}
