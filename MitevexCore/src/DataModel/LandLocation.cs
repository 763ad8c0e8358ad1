/*
 * Maps the LandLocation table, keyed by loc_Id, to a row object that reads and writes itself
 * through Database.Instance. Lookups go by location id or by bin, the latter through the
 * FarmBinLandLocation link table.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class LandLocation : IDataModel
	{
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		/// <summary>
		/// loc_Id, not sys_row_id, is the primary key that Update and Delete match on.
		/// </summary>
		[PrimaryKey]
		public int loc_Id { get; set; }
		public string loc_Quarter { get; set; }
		public decimal? loc_Section { get; set; }
		public decimal? loc_Township { get; set; }
		public decimal? loc_Range { get; set; }
		public string loc_Meridian { get; set; }
		public decimal? loc_Rm { get; set; }
		public string loc_OnQuarter { get; set; }
		public string loc_Lot { get; set; }
		public string loc_Concession { get; set; }
		public string loc_Role { get; set; }
		public string loc_GPSLat { get; set; }
		public string loc_GPSLong { get; set; }
		public decimal? loc_Acres { get; set; }
		public string loc_Description { get; set; }

		public LandLocation ()
		{
		}

		public IDataModel Get (int id)
		{
			// Throws ArgumentOutOfRangeException when no row has this id, since [0] indexes an
			// empty list.
			return Database.Instance.Query<LandLocation> ("Select * from LandLocation where loc_Id = ?", id) [0];
		}

		public static LandLocation GetByBinId (int binId)
		{
			// distinct removes repeats from duplicate link rows; when a bin links to several
			// locations the first returned row is chosen, and null comes back when there is none.
			var dataset = Database.Instance.Query<LandLocation> ("Select distinct ll.* from LandLocation ll join FarmBinLandLocation fbl on fbl.fbl_loc_id = ll.loc_Id where fbl.fbl_fbn_id = ?", binId);
			if (dataset != null && dataset.Count > 0) {
				return dataset [0];
			} else {
				return null;
			}
		}

		public void Insert ()
		{
			Database.Instance.Insert (this);
		}

		public void Update ()
		{
			Database.Instance.Update (this);
		}

		public void Delete ()
		{
			Database.Instance.Delete (this);
		}

		public new string ToString ()
		{
			return String.Format (
				"loc_Id = {0}, loc_Quarter = {1}, loc_Section = {2}, loc_Township = {3}, loc_Range = {4}, loc_Meridian = {5}, loc_Rm = {6}, loc_OnQuarter = {7}, loc_Lot = {8}, loc_Concession = {9}, loc_Role = {10}, loc_GPSLat = {11}, loc_GPSLong = {12}, loc_Acres = {13}, loc_Description = {14} ",
				loc_Id, loc_Quarter, loc_Section, loc_Township, loc_Range, loc_Meridian, loc_Rm, loc_OnQuarter, loc_Lot, loc_Concession, loc_Role, loc_GPSLat, loc_GPSLong, loc_Acres, loc_Description);
		}
	}
}
