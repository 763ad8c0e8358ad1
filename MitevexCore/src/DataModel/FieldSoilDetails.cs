/*
 * Stores soil and field condition notes for a field and crop year in the local SQLite table:
 * texture shares, topography, pebble count and foreign material approval. Rows are keyed by
 * sys_row_id, while lookups go by fsd_id or by field and crop year.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FieldSoilDetails : IDataModel
	{
		/// <summary>
		/// Update and Delete locate the row by this Guid, not by fsd_id.
		/// </summary>
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		public int fsd_id { get; set; }
		public int ? fsd_fld_id{ get; set; }
		public int ? fsd_crop_year{ get; set; }
		public int ? fsd_texture_sand{ get; set; }
		public int ? fsd_texture_silt{ get; set; }
		public int ? fsd_texture_clay{ get; set; }
		public int ? fsd_texture_loam{ get; set; }
		public string fsd_topography{ get; set; }
		public string fsd_rocks{ get; set; }
		public string fsd_wood{ get; set; }
		public string fsd_corn_trash{ get; set; }
		public string fsd_other{ get; set; }
		public int ? fsd_num_potato_crops{ get; set; }
		public decimal ? fsd_pebble_count{ get; set; }
		public string fsd_pebble_rating{ get; set; }
		public bool ? fsd_foreign_material_detected{ get; set; }
		public string fsd_foreign_material_approver{ get; set; }
		public DateTime ? fsd_foreign_material_approved_date{ get; set; }
		public string fsd_foreign_material_action{ get; set; }

		public IDataModel Get (int id)
		{
			// Throws ArgumentOutOfRangeException when no row has this fsd_id.
			return Database.Instance.Query<FieldSoilDetails>("select * from FieldSoilDetails where fsd_id = ?",id)[0];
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

		public static FieldSoilDetails GetByFieldIdAndCropYear(int? fieldId, int cropYear)
		{
			// Returns the first matching row, or null when none match. A null fieldId binds as SQL
			// NULL, and "= NULL" matches no row, so that call always returns null.
			var result = Database.Instance.Query<FieldSoilDetails>("select * from FieldSoilDetails where fsd_fld_id = ? and fsd_crop_year = ?",fieldId,cropYear);
			if(result != null && result.Count>0)
				return result[0];
			else
				return null;
		}
	}
}
