/*
 * Maps GeoFileLayer rows, keyed by gly_id, and offers lookups by field, crop year, layer type and
 * zone. Several queries left-join FieldZone through gly_zon_id, so a layer whose zone has fzn_type
 * 1 is returned for a field whatever its gly_crop_year. The array overloads build their SQL text
 * from FieldYear values, while the other lookups put their arguments into ? placeholders. Writes
 * pass the object to Database.Instance.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using System.Linq;


namespace Mitevex.Core.DataModel
{
	public class GeoFileLayer : IDataModel
	{
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public int gly_id { get; set; }
		public int gly_fld_id { get; set; }
		public int gly_crop_year { get; set; }
		public string gly_file_type { get; set; }
		public string gly_type { get; set; }
		public string gly_name { get; set; }
		public string gly_filename { get; set; }
		public string gly_projection { get; set; }
		public DateTime? gly_date { get; set; }
		public string gly_notes { get; set; }
		public int? gly_zon_id { get; set; }
        public string gly_satshot_export { get; set; }
        public string gly_kml { get; set; }
        

        public GeoFileLayer()
		{
		}

		public IDataModel Get(int id)
		{
			List<GeoFileLayer> model = Database.Instance.Query<GeoFileLayer>("Select * from GeoFileLayer where gly_id = ?", id);
			// When the id has no row the list is empty, and indexing it then throws
			// ArgumentOutOfRangeException.
			return model[0];
		}

		public static List<GeoFileLayer> GetLayersKmlLayers(int fieldId, int cropYear)
		{
			// The left join keeps layers that have no zone, and for those fzn_type is null, so
			// only the crop-year test can admit them.
			string query = "Select a.* from GeoFileLayer a left join FieldZone on gly_zon_id = fzn_id where gly_fld_id = ? and (gly_crop_year = ? or fzn_type = 1)";
			return Database.Instance.Query<GeoFileLayer>(query, fieldId, cropYear);
		}

		public static List<GeoFileLayer> GetLayersKmlLayers(FieldYear[] fieldIdYearDict)
		{
			// Each pair becomes a quoted text key of field id followed by crop year. For example,
			// field 12 in 2021 gives '122021', which the query compares with
			// gly_fld_id||gly_crop_year, the same two columns joined as text.
			string fieldIdAndYearWhereClause = string.Join(",", fieldIdYearDict.Select(x => string.Format("'{0}{1}'", x.FieldId, x.CropYear)));
			// The field ids alone, unquoted, feed the fzn_type 1 branch, which ignores crop year.
			string fieldIdWhereClause = string.Join(",", fieldIdYearDict.Select(x => x.FieldId));
			string query = "Select * from GeoFileLayer a left join FieldZone on gly_zon_id = fzn_id where gly_fld_id||gly_crop_year in (" + fieldIdAndYearWhereClause + ") or(gly_fld_id in (" + fieldIdWhereClause + ") and fzn_type = 1)";
			return Database.Instance.Query<GeoFileLayer>(query);
		}

		public static List<GeoFileLayer> GetBoundaryKMLLayersKmlLayers(FieldYear[] fieldIdYearDict)
		{
			string fieldIdAndYearWhereClause = string.Join(",", fieldIdYearDict.Select(x => string.Format("'{0}{1}'", x.FieldId, x.CropYear)));
			string fieldIdWhereClause = string.Join(",", fieldIdYearDict.Select(x => x.FieldId));
			string query = "Select * from GeoFileLayer a left join FieldZone on gly_zon_id = fzn_id where (gly_type='Boundary' or gly_type='boundary') and gly_fld_id||gly_crop_year in (" + fieldIdAndYearWhereClause + ") or(gly_fld_id in (" + fieldIdWhereClause + ") and fzn_type = 1)";
			return Database.Instance.Query<GeoFileLayer>(query);
		}

		public static List<GeoFileLayer> GetBoundaryKMLLayersForField(int fieldId, int cropYear)
		{
			// The type test accepts only the two spellings Boundary and boundary.
			string query = "Select a.* from GeoFileLayer a where gly_fld_id = ? and gly_crop_year = ? and (gly_type='Boundary' or gly_type='boundary')";
			return Database.Instance.Query<GeoFileLayer>(query, fieldId, cropYear);
		}

		public static List<GeoFileLayer> GetZoneKMLLayersForField(int fieldId, int cropYear, int zoneId)
		{
			string query = "Select a.* from GeoFileLayer a where gly_fld_id = ? and gly_crop_year = ? and (gly_type='Zone' or gly_type='zone') and gly_zon_id = ?";
			List<GeoFileLayer> geoFileLayers = Database.Instance.Query<GeoFileLayer>(query, fieldId, cropYear, zoneId);

			// An empty result is swapped for a new empty list, so callers always get a list they
			// can enumerate.
			if (geoFileLayers != null && geoFileLayers.Count > 0)
			{
				return geoFileLayers;
			}

			return new List<GeoFileLayer>();
		}

		public static List<GeoFileLayer> GetLayersKmlLayersForFarmMap(int cropYear)
		{
			// Only these five columns are selected, so the other properties of each returned
			// object keep their default values.
			string query = "Select gly_id, gly_fld_id, gly_kml, gly_name, gly_type from GeoFileLayer a left join FieldZone on gly_zon_id = fzn_id where (gly_crop_year = ? or fzn_type = 1)";
			return Database.Instance.Query<GeoFileLayer>(query, cropYear);
		}

		public static int GetFieldId(int id)
		{
			List<GeoFileLayer> model = Database.Instance.Query<GeoFileLayer>("Select * from GeoFileLayer where gly_id = ?", id);
			// Throws ArgumentOutOfRangeException when gly_id has no row, just as Get does.
			return model[0].gly_fld_id;
		}

		public static int GetNextNegativeId()
		{
			return Database.Instance.GetNextNegativeId("GeoFileLayer", "gly_id");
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

		public String ToString()
		{
			return String.Format("gly_id = {0}, gly_fld_id = {1}, gly_crop_year = {2}, gly_file_type = {3}, gly_type = {4}, gly_name = {5}, gly_filename = {6}, gly_projection = {7}, gly_date = {8}, gly_notes = {9}, gly_zon_id = {10}, gly_satshot_export = {11}, gly_kml = {12} ", gly_id, gly_fld_id, gly_crop_year, gly_file_type, gly_type, gly_name, gly_filename, gly_projection, gly_date, gly_notes, gly_zon_id, gly_satshot_export, gly_kml);
		}
	}
}
