/*
 * Maps one FarmEvent row and reads events by farm, or by field through EventField link rows. The
 * field queries also pull in farm-level events that have no field link. Insert, Update and Delete
 * pass the object to the shared Database instance and match rows on evt_id.
 */
using System;
using SQLite.Net;
using SQLite.Net.Attributes;
using System.Collections.Generic;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{

	public class FarmEvent : IDataModel
	{
		public Guid sys_row_id  { get; set; }

		public Byte[] sys_row_version  { get; set; }

		/// <summary>
		/// Insert stores evt_id as it is set and generates no id here, so the caller sets it before
		/// inserting.
		/// </summary>
		[PrimaryKey]
		public int evt_id  { get; set; }

		public int? evt_frm_id  { get; set; }

		public int evt_crop_year  { get; set; }

		public DateTime? evt_date  { get; set; }

		public int? evt_type  { get; set; }

		public int? evt_detail  { get; set; }

		public string evt_comments  { get; set; }

		public decimal? evt_rainfall  { get; set; }

		public string evt_source  { get; set; }

		public string evt_transaction_src  { get; set; }

		public string evt_transaction_id  { get; set; }

		public DateTime? evt_transaction_date  { get; set; }

		public string evt_transaction_user  { get; set; }

		public string evt_rainfall_unit { get; set; }

		public long? evt_cf_material_id { get; set; }

		public FarmEvent ()
		{
			
		}

		public IDataModel Get(int id)
		{
			// Indexing the first row throws when no event has this id; it does not return null.
			return Database.Instance.Query<FarmEvent> ("Select * from FarmEvent where evt_id = ?", id)[0];
		}

		/// <summary>
		/// Returns every event for the farm in no set order, or an empty list when the farm has
		/// none.
		/// </summary>
		public static List<FarmEvent> GetAllForFarm(int farmId)
		{
			return Database.Instance.Query<FarmEvent> ("Select * from FarmEvent where evt_frm_id = ?", farmId);
		}

		public static List<FarmEvent> GetAllForField(int fieldId, int frmId)
		{
			// Events 10 and 21 only. The second half adds farm-wide events with no field link, so
			// events for the whole farm appear on every field. UNION also removes duplicate rows.
			var query = @"Select fe.* from FarmEvent fe 
                            join EventField ef on fe.evt_id = ef.evf_evt_id 
                            where ef.evf_fld_id = ? and (evt_detail = 10 or evt_detail = 21) 
                            UNION
                            Select fe.* from FarmEvent fe 
                            left join EventField ef on fe.evt_id = ef.evf_evt_id 
                            where ef.evf_fld_id is null and evt_frm_id = ? and (evt_detail = 10 or evt_detail = 21) 
                            order by fe.evt_date desc";
			// Parameters bind in order: field id for the first half, farm id for the second.
			return Database.Instance.Query<FarmEvent> (query, fieldId, frmId);
		}

		public static List<FarmEvent> GetAllForFieldIrrigation(int fieldId, int farmId, int cropYear)
		{
			// Has the same shape as GetAllForField, but each half also filters on crop year.
			// Because of the left join, the second half matches events with no link row and also
			// events whose link row has a null field id.
			var query = @"Select fe.* from FarmEvent fe 
                            join EventField ef on fe.evt_id = ef.evf_evt_id 
                            where ef.evf_fld_id = ? and evt_crop_year = ? and (evt_detail = 10 or evt_detail = 21) 
                            UNION
                            Select fe.* from FarmEvent fe 
                            left join EventField ef on fe.evt_id = ef.evf_evt_id 
                            where ef.evf_fld_id is null and evt_frm_id = ? and evt_crop_year = ? and (evt_detail = 10 or evt_detail = 21) 
                            order by fe.evt_date desc";
			// Crop year is bound twice because each half of the union filters on it separately;
			// the argument order must follow the placeholders.
			return Database.Instance.Query<FarmEvent> (query, fieldId, cropYear, farmId, cropYear);
		}

		public void Insert()
		{
			Database.Instance.Insert (this);
		}

		public void Update()
		{
			Database.Instance.Update (this);
		}

		public void Delete()
		{
			Database.Instance.Delete (this);
		}

		public string ToString()
		{
			// Rainfall unit, material id, row guid and row version are left out of this text.
			return string.Format ("evt_id = {0}, evt_frm_id = {1}, evt_crop_year = {2}, evt_date = {3}, evt_type = {4}, evt_detail = {5}, evt_comments = {6}, evt_rainfall = {7}, evt_source = {8}, evt_transaction_src = {9}, evt_transaction_id = {10}, evt_transaction_date = {11}, evt_transaction_user = {12} ", evt_id, evt_frm_id, evt_crop_year, evt_date, evt_type, evt_detail, evt_comments, evt_rainfall, evt_source, evt_transaction_src, evt_transaction_id, evt_transaction_date, evt_transaction_user);
		}

	}
}
