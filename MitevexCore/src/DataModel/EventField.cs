/*
 * Maps one row of the EventField table, which ties an event id to a field id and a crop year, and
 * reads and writes it through the shared Database.Instance connection. Lookups are parameterised
 * SQL; Insert, Update and Delete pass the object itself, so they act on the row with the same
 * evf_id key.
 */
using System;
using SQLite.Net;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
	public class EventField : IDataModel
	{
		public Guid sys_row_id  { get; set; }

		public Byte[] sys_row_version  { get; set; }

		[PrimaryKey]
		public int evf_id  { get; set; }

		public int? evf_evt_id  { get; set; }

		public int? evf_fld_id  { get; set; }

		public int? evf_crop_year  { get; set; }

		public EventField ()
		{
			
		}

		/// <summary>
		/// Indexes the first row directly, so an id with no matching row throws instead of
		/// returning null.
		/// </summary>
		public IDataModel Get(int id)
		{
			return Database.Instance.Query<EventField> ("Select * from EventField where evf_id = ?", id)[0];
		}

		/// <summary>
		/// Returns null when no row matches; when several match, the first one the query returns
		/// wins, since no order is given.
		/// </summary>
		public static EventField GetByFieldAndCropYear(int fieldId, int cropYear)
		{
			var evfList = Database.Instance.Query<EventField>("Select * from EventField where evf_fld_id = ? and evf_crop_year = ?", fieldId, cropYear);
			if (evfList.Count > 0)
				return evfList[0];
			
			return null;
		}

		public static EventField GetByFarmEventId(int feId)
		{
			var evfList = Database.Instance.Query<EventField>("Select * from EventField where evf_evt_id = ?", feId);
			if (evfList.Count > 0)
				return evfList[0];
			
			return null;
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
			return string.Format ("evf_id = {0}, evf_evt_id = {1}, evf_fld_id = {2}, evf_crop_year = {3} ", evf_id, evf_evt_id, evf_fld_id, evf_crop_year);
		}

	}
}
