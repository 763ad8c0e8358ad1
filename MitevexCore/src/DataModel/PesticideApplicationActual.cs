/*
 * Maps the PesticideApplicationActual table, keyed by pta_id, where the product is stored as text
 * with its group rather than as a product id. Rows are read by id or by field and crop year
 * through Database.Instance, and each instance inserts, updates or deletes itself.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class PesticideApplicationActual : IDataModel
	{
		public Guid sys_row_id { get; set; } 
		public byte[] sys_row_version { get; set; }
		[PrimaryKey]
		public int pta_id { get; set; } 
		public int? pta_crop_year { get; set; } 
		public int? pta_frm_id { get; set; } 
		public int? pta_fld_id { get; set; } 
		public DateTime? pta_date { get; set; } 
		public string pta_product { get; set; } 
		public string pta_product_group { get; set; } 
		public double? pta_rate { get; set; } 
		public string pta_units { get; set; } 
		public string pta_stage { get; set; } 
		public string pta_comments { get; set; }

		public PesticideApplicationActual ()
		{
		}

		public IDataModel Get (int id)
		{
			// If no row has this id, [0] on the empty list throws ArgumentOutOfRangeException.
			return Database.Instance.Query<PesticideApplicationActual> ("Select * from PesticideApplicationActual where pta_id = ?", id) [0];
		}

		public static List<PesticideApplicationActual> GetByFieldIdAndCropYear (int FieldId, int CropYear)
		{
			// Returns every row for the field and crop year, in no set order.
			return Database.Instance.Query<PesticideApplicationActual> ("Select * from PesticideApplicationActual where pta_fld_id = ? and pta_crop_year = ?", FieldId, CropYear);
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
			// new hides object.ToString, so this text appears only when called through a
			// PesticideApplicationActual reference.
			return String.Format (
				"pta_id = {0}, pta_crop_year = {1}, pta_frm_id = {2}, pta_fld_id = {3}, pta_date = {4}, pta_product = {5}, pta_product_group = {6}, pta_rate = {7}, pta_units = {8}, pta_stage = {9}, pta_comments = {10} ",
				pta_id, pta_crop_year, pta_frm_id, pta_fld_id, pta_date, pta_product, pta_product_group, pta_rate, pta_units, pta_stage, pta_comments);
		}
	}
}
