/*
 * Stores observation responses recorded against permanent crops, and runs the queries that read,
 * expire, restore and bulk-insert them through Database.Instance. A null obr_expiry_date marks a
 * response as current: the "actual" queries select only such rows, ExpireObservationResponses
 * stamps the date and UnExpireObservationResponses clears it. Most reads join
 * ObservationTypeOption and ObservationType to filter by type and to drop responses whose option
 * is deleted. Those reads then order by update time in a direction set by obt_multiple.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;
using Newtonsoft.Json.Linq;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
	public class ObservationResponse : IDataModel
	{
		[PrimaryKey]
		public long obr_id { get; set; }
		public long obr_pcr_id { get; set; }
		public int obr_obo_id { get; set; }
		public DateTime obr_date { get; set; }
		public int obr_login_id { get; set; }
		public DateTime obr_insert_utc { get; set; }
		public DateTime obr_update_utc { get; set; }
		/// <summary>
		/// Null while the response is current; ExpireObservationResponses sets it and
		/// UnExpireObservationResponses clears it.
		/// </summary>
		public DateTime? obr_expiry_date { get; set; }
		public Guid sys_row_id { get; set; }
		public Byte[] sys_row_version { get; set; }

		public IDataModel Get(int id)
		{
			return Database.Instance.Query<ObservationResponse>("Select * from ObservationResponse where obr_id = ?", id)[0];
		}

		/// <summary>
		/// Returns current and expired responses for one crop and type. IFNULL turns a null expiry
		/// into DateTime.MaxValue, so under DESC current rows come first, then expired rows from
		/// latest to earliest expiry, with obr_date DESC breaking ties.
		/// </summary>
		static public List<ObservationResponse> GetFullHistoryByPermanentCropId(long id,int typeId)
		{
			var Observationlist = Database.Instance.Query<ObservationResponse>(@"select obr.* from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id = ? and obo_deleted = 0 order by IFNULL(obr_expiry_date, ?)DESC , obr_date DESC", id, typeId, DateTime.MaxValue);

			if (Observationlist != null)
			{
				return Observationlist;
			}
			return new List<ObservationResponse>();
		}

		/// <summary>
		/// Only expired responses, newest obr_date first; the is not null test leaves current rows
		/// out.
		/// </summary>
		static public List<ObservationResponse> GetHistoryByPermanentCropId(long id, int typeId)
		{
			var Observationlist = Database.Instance.Query<ObservationResponse>(@"select obr.* from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id = ? and obo_deleted = 0 and obr_expiry_date is not null order by obr_date DESC", id, typeId);

			if (Observationlist != null)
			{
				return Observationlist;
			}
			return new List<ObservationResponse>();
		}

		/// <summary>
		/// Returns one current response per option: grouping by crop and option with max(obr_date)
		/// makes SQLite take the other columns from the row with the latest obr_date. All rows
		/// share one type, so only one CASE applies: obt_multiple 0 lists the most recently updated
		/// first, 1 the oldest first.
		/// </summary>
		static public IEnumerable<ObservationResponse> GetActualResponsesByPermanetCropId(long id, int typeId)
		{
			
			return Database.Instance.Query<ObservationResponse>(@"select max(obr_date), obr.* from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id = ? and obo_deleted = 0 and obr.obr_expiry_date is null group by obr_pcr_id, obo_id order by 
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc", id, typeId);
		}

		/// <summary>
		/// Same filter as GetActualResponsesByPermanetCropId without grouping, so several current
		/// responses for one option are all returned.
		/// </summary>
		static public IEnumerable<ObservationResponse> GetAllActualResponsesByPermanetCropId(long id, int typeId)
		{
			
			return Database.Instance.Query<ObservationResponse>(@"select obr.* from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id = ? and obo_deleted = 0 and obr.obr_expiry_date is null order by 
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc", id, typeId);
		}
		static public IEnumerable<ObservationResponse> GetAllActualResponsesByPermanetCropIds(List<long> ids, int typeId)
		{
			// The ids are joined into a comma-separated IN list, e.g. 4, 7 and 9 become "4,7,9";
			// typeId stays a bound parameter.
			string crop_ids = string.Join(",", ids);
			return Database.Instance.Query<ObservationResponse>(@"
						select obr.* from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obo_obt_id = ? and obo_deleted = 0 and obr.obr_expiry_date is null and obr.obr_pcr_id in ("+ crop_ids + @") order by 
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc", typeId);
		}

		static public IEnumerable<ObservationResponse> GetResponsesAddedInEditMode(long id, int typeId)
		{
			DateTime Now = DateTime.UtcNow;
			// The window is the 14 days up to now in UTC; both bounds are passed as yyyy-MM-dd
			// HH:mm:ss text and BETWEEN includes both ends.
			var twoWeekDay = Now.AddDays(-14);
			return Database.Instance.Query<ObservationResponse>(@"select obr.* from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id = ? and obo_deleted = 0
						and obr.obr_expiry_date is null and obr_update_utc between ? and ? order by 
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc",
						id, typeId, twoWeekDay.ToString("yyyy-MM-dd HH:mm:ss"), Now.ToString("yyyy-MM-dd HH:mm:ss"));
		}

		static public IEnumerable<ObservationResponse> GetResponsesAddedBeforeEditMode(long id, int typeId)
		{
			var Now = DateTime.UtcNow;
			// Counterpart of GetResponsesAddedInEditMode, matching updates at or before the point
			// 14 days back; both queries include that exact instant, so a row updated at it
			// appears in both.
			var twoWeekDay = Now.AddDays(-14);
			return Database.Instance.Query<ObservationResponse>(@"select obr.* from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id = ? and obo_deleted = 0
						and obr.obr_expiry_date is null and obr_update_utc <= ? order by 
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc",
						id, typeId, twoWeekDay.ToString("yyyy-MM-dd HH:mm:ss"));
		}


		static public IEnumerable<ObservationResponse> GetLatestObservationResponsesByExpiryDate(List<long> ids, int typeId)
		{
			string crop_ids = string.Join(",", ids);
			// For each crop the inner query keeps the obr_id of the row with the largest expiry
			// date, and the outer query reloads the full rows by those ids; no expiry filter is
			// applied, so expired responses are included.
			var Observationlist = Database.Instance.Query<ObservationResponse>(@"
						select * from ObservationResponse where obr_id in
						(
							select temp.obr_id FROM
							(
								select  max(obr.obr_expiry_date), obr.obr_id  as obr_id from ObservationResponse obr
								join ObservationTypeOption on obr.obr_obo_id = obo_id
								join ObservationType on obt_id = obo_obt_id
								where  obo_obt_id = ? and obo_deleted = 0 and obr.obr_pcr_id in ("+ crop_ids + @") GROUP by obr_pcr_id
							) temp
						)", typeId);

			if (Observationlist == null)
			{
				Observationlist = new List<ObservationResponse>();
			}
			return Observationlist;
		}

		static public IEnumerable<ObservationResponse> GetReponsesUpdatedAfterTime(DateTime timeStamp, int fldId, int typeId)
		{
			// The type id is first mapped through ObservationTypeConversionForMapStatus; the query
			// reaches the field through PermanentCrop and Field and returns current responses
			// updated at or after the timestamp.
			typeId = ObservationTypeViewModel.ObservationTypeConversionForMapStatus(typeId);
			return Database.Instance.Query<ObservationResponse>(@"
						select obr.* from ObservationResponse obr
						join PermanentCrop on pcr_id = obr.obr_pcr_id
						join Field on Id = pcr_cf_fld_id
						join ObservationTypeOption obo1 on obr.obr_obo_id = obo1.obo_id  
						join ObservationType on obo_obt_id = obt_id
						where FldId = ? and obo1.obo_obt_id = ? and obo_deleted = 0 and obr.obr_expiry_date is null and obr_update_utc >= ? order by 
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc", fldId, typeId, timeStamp.ToString("yyyy-MM-dd HH:mm:ss"));

		}

		/// <summary>
		/// Like GetReponsesUpdatedAfterTime but filters on obr_insert_utc, and uses typeId as given
		/// without the map-status conversion.
		/// </summary>
		static public IEnumerable<ObservationResponse> GetReponsesAddedAfterTime(DateTime timeStamp, int fldId, int typeId, bool includedExpired = false)
		{
			// The expiry test carries its own trailing "and"; when includedExpired empties it, the
			// "and" written before it still joins to the insert-time test.
			string expiryCondition = "obr.obr_expiry_date is null and";
			if (includedExpired)
			{
				expiryCondition = "";
			}

			return Database.Instance.Query<ObservationResponse>(@"
						select obr.* from ObservationResponse obr
						join PermanentCrop on pcr_id = obr.obr_pcr_id
						join Field on Id = pcr_cf_fld_id
						join ObservationTypeOption obo1 on obr.obr_obo_id = obo1.obo_id  
						join ObservationType on obo_obt_id = obt_id
						where FldId = ? and obo1.obo_obt_id = ? and obo_deleted = 0 and "+ expiryCondition +@" obr_insert_utc >= ? order by 
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc", fldId, typeId, timeStamp.ToString("yyyy-MM-dd HH:mm:ss"));

		}

		static public IEnumerable<ObservationResponse> GetReponsesExpiredAfterTime(DateTime timeStamp, int fldId, int typeId)
		{
			// Rows with a null expiry fail the >= comparison, so only responses expired at or
			// after the timestamp appear.
			typeId = ObservationTypeViewModel.ObservationTypeConversionForMapStatus(typeId);
			return Database.Instance.Query<ObservationResponse>(@"
						select obr.* from ObservationResponse obr
						join PermanentCrop on pcr_id = obr.obr_pcr_id
						join Field on Id = pcr_cf_fld_id
						join ObservationTypeOption obo1 on obr.obr_obo_id = obo1.obo_id  
						join ObservationType on obo_obt_id = obt_id
						where FldId = ? and obo1.obo_obt_id = ? and obo_deleted = 0 and obr_expiry_date >= ? order by 
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc", fldId, typeId, timeStamp.ToString("yyyy-MM-dd HH:mm:ss"));

		}

		static public List<ObservationResponse> GetAllResponsesByPermanetCropId(long id, List<int> typeIds)
		{
			// Type ids are inlined as an IN list while the crop id stays a parameter; only current
			// responses are returned.
			string obtIds = string.Join(",", typeIds);
			return Database.Instance.Query<ObservationResponse>(@"
						Select obr.*  from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id in ("+ obtIds + ") and obo_deleted = 0 and obr.obr_expiry_date is null order by " +
						"case when obt_multiple == 0 then obr.obr_update_utc end desc," +
						"case when obt_multiple == 1  then obr.obr_update_utc end asc",id);
		}

		static public void ExpireObservationResponses(List<long> responseIds)
		{
			// Only rows still current are touched, so an already expired response keeps its first
			// expiry date; both columns get the current UTC time.
			string commandText = @"UPDATE ObservationResponse set obr_expiry_date = ?, obr_update_utc = ? " +
				"WHERE obr_id in (" + string.Join(",", responseIds) + ") and obr_expiry_date is null";
			Database.Instance.Execute(commandText, DateTime.UtcNow, DateTime.UtcNow);
		}
		static public void DeleteObservationResponses(List<long> responseIds)
		{
			// Removes rows outright, unlike ExpireObservationResponses, which keeps them as
			// history.
			string commandText = @"DELETE from ObservationResponse where obr_id in (" + string.Join(",", responseIds) + ")";
			Database.Instance.Execute(commandText);
		}


		static public void UnExpireObservationResponses(List<long> responseIds)
		{
			// Restores in two steps: reset obr_update_utc to obr_insert_utc, then clear the
			// expiry. Both statements select rows by expiry is not null, so clearing the expiry
			// first would leave nothing for the reset to match.
			string commandText = @"UPDATE ObservationResponse set obr_update_utc = obr_insert_utc " +
							"WHERE obr_id in (" + string.Join(",", responseIds) + ") and obr_expiry_date is not null";
			Database.Instance.Execute(commandText);


			commandText = @"UPDATE ObservationResponse set obr_expiry_date = null " +
							"WHERE obr_id in (" + string.Join(",", responseIds) + ") and obr_expiry_date is not null";
			Database.Instance.Execute(commandText);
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

		static public void InsertAll(IList<ObservationResponse> items){

			// Ids start at the value from GetNextNegativeId and count down one per item, e.g. a
			// start of -5 gives three items -5, -6 and -7, so each item in the batch gets a
			// distinct id.
			long nextId = Database.Instance.GetNextNegativeId(nameof(ObservationResponse), "obr_id");
			foreach (ObservationResponse item in items)
			{
				item.obr_id = nextId;
				// Insert and update times start equal and each item gets a new sys_row_id; the
				// items are changed in place, so the caller's objects carry these values.
				item.obr_insert_utc = item.obr_update_utc = DateTime.UtcNow;
				item.sys_row_id = Guid.NewGuid();
				nextId--;
			}

			Database.Instance.InsertAll(new List<IDataModel>(items));
		}
	}
}
