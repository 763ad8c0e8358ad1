/*
 * Maps one row of the EventTypeDetail table, a described and ordered entry under an event type id,
 * with lookups by etd_id or by description through Database.Instance.
 */
using System;
using SQLite.Net;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
	public class EventTypeDetail : IDataModel
	{
		/// <summary>
		/// The guid, not etd_id, is the key, so Update and Delete match rows by sys_row_id while
		/// Get and GetById search by etd_id.
		/// </summary>
		[PrimaryKey]
		public Guid sys_row_id  { get; set; }

		public Byte[] sys_row_version  { get; set; }

		public int etd_id  { get; set; }

		public int? etd_ety_id  { get; set; }

		public string etd_description  { get; set; }

		public int? etd_order  { get; set; }

		public EventTypeDetail ()
		{
			
		}

		public IDataModel Get(int id)
		{
			return Database.Instance.Query<EventTypeDetail> ("Select * from EventTypeDetail where etd_id = ?", id)[0];
		}

		public static EventTypeDetail GetById(int id)
		{
			return Database.Instance.Query<EventTypeDetail> ("Select * from EventTypeDetail where etd_id = ?", id)[0];
		}

		/// <summary>
		/// Returns null when no row has exactly this description; with several, the first one
		/// returned wins.
		/// </summary>
		public static EventTypeDetail GetByDescription(string desc)
		{
			var etdList = Database.Instance.Query<EventTypeDetail>("Select * from EventTypeDetail where etd_description = ?", desc);
			if (etdList.Count > 0)
				return etdList[0];
			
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
			return string.Format ("etd_id = {0}, etd_ety_id = {1}, etd_description = {2}, etd_order = {3} ", etd_id, etd_ety_id, etd_description, etd_order);
		}

	}
}
