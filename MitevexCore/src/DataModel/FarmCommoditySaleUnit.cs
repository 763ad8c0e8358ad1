/*
 * Maps one row of the FarmCommoditySaleUnit table and exposes it as a search-list entry, with
 * every read and write going through the shared Database.Instance connection. Rows are looked up
 * by csu_id, but the [PrimaryKey] is sys_row_id, so Update and Delete find the row by sys_row_id,
 * not by csu_id.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Newtonsoft.Json;


using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel  {
	public class FarmCommoditySaleUnit : IDataModel, ISearchable {
		
		#region Constructors
		
		public FarmCommoditySaleUnit () {
		}
		
		#endregion
		
		#region Properties

		[PrimaryKey]
		public Guid sys_row_id { get; set; }

		public byte[] sys_row_version { get; set; }

		public int csu_id { get; set; }

		public string csu_name { get; set; }

		public string csu_abbreviation { get; set; }

		public bool csu_deleted { get; set; }

		public int csu_order { get; set; }

		public int Id 
		{
			get
			{
				return csu_id;
			}	
		}

		public string DisplayValue1
		{
			get
			{
				return csu_name;
			}
		}

		public string DisplayValue2
		{
			get
			{
				return csu_abbreviation;
			}
		}

		public string DisplayValue3
		{
			get
			{
				// The third display slot has no column behind it, so it is always the empty
				// string.
				return "";
			}
		}

		public DateTime? SearchDate
		{
			get
			{
				return null;
			}
		}

		#endregion
		
		#region IDataModel methods

		public IDataModel Get(int id) {
			// ElementAt(0) throws when no row has this csu_id, while GetById returns null for the
			// same case.
			return (Database.Instance.Query<FarmCommoditySaleUnit>("Select * from FarmCommoditySaleUnit where csu_id = ?", id).ElementAt(0));
		}

		#endregion
		
		#region Static methods
		
		public static List<FarmCommoditySaleUnit> GetAll() {
			return (Database.Instance.Query<FarmCommoditySaleUnit>("Select * from FarmCommoditySaleUnit"));
		} 

		public static FarmCommoditySaleUnit GetById(int id) {
			var qryFarmCommoditySaleUnit = Database.Instance.Query<FarmCommoditySaleUnit>("Select * from FarmCommoditySaleUnit where csu_id = ?", id);
			if (qryFarmCommoditySaleUnit != null && qryFarmCommoditySaleUnit.Count() > 0) {
				return qryFarmCommoditySaleUnit[0];
			}
			return null;
		} 

		#endregion
		
		#region Db Operation methods

		public void Insert() {
			Database.Instance.Insert(this);	
		}
		
		public void Update() {
			Database.Instance.Update(this);
		}

		public void Delete() {
			Database.Instance.Delete(this);
		}
		
		/// <summary>
		/// Declared with new, so it hides Object.ToString rather than overriding it: only calls
		/// made through a FarmCommoditySaleUnit-typed reference reach this text, not calls through
		/// object or String.Format.
		/// </summary>
		public new string ToString()
		{
			return String.Format("csu_id = {0}, csu_name = {1}, csu_abbreviation = {2}, csu_deleted = {3}, csu_order = {4} ",
			csu_id, csu_name, csu_abbreviation, csu_deleted, csu_order);
		}

		#endregion
	}
}
