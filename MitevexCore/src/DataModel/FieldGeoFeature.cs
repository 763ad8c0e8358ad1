/*
 * Maps stored geographic features of a field for one crop year, each typed by fgf_fgt_id and
 * carrying text in fgf_data and fgf_meta_data, keyed by sys_row_id. The list queries differ on
 * empty results. GetByFieldId, GetByTaskId and GetCompletedBoundariesList return null, while
 * GetFieldZonesByFieldId and GetCompletedFieldGeofeature return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FieldGeoFeature : IDataModel
	{
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public int fgf_id { get; set; }
		public int fgf_fld_id { get; set; }
		public int fgf_crop_year { get; set; }
		public int fgf_fgt_id { get; set; }
		public string fgf_name { get; set; }
		public string fgf_meta_data { get; set; }
		public string fgf_data { get; set; }

		public FieldGeoFeature()
		{
		}

		public IDataModel Get(int id)
		{
			var results = Database.Instance.Query<FieldGeoFeature>("select * from FieldGeoFeature where fgf_id = ?", id);
			if (results.Count > 0)
				return results[0];

			return null;
		}

		public List<FieldGeoFeature> GetByFieldId(int id, int cropYear)
		{
			// Rows come back ordered by fgf_fgt_id, so features of the same type sit next to each
			// other.
			var results = Database.Instance.Query<FieldGeoFeature>("select * from FieldGeoFeature where fgf_fld_id = ? and fgf_crop_year = ? order by fgf_fgt_id", id, cropYear).ToList();
					
			if (results.Count > 0)
				return results;

			return null;
		}

		public static List<FieldGeoFeature> GetByTaskId(long tskId)
		{
			// The join yields one row per matching Session, newest start first. A feature used by
			// several sessions of the task therefore appears more than once.
			var results = Database.Instance.Query<FieldGeoFeature>(@"select * from FieldGeoFeature join Session on ssn_fgf_id = fgf_id where ssn_tsk_id = ? ORDER by ssn_start_utc Desc", tskId).ToList();

			if (results.Count > 0)
				return results;

			return null;
		}

		public List<FieldGeoFeature> GetFieldZonesByFieldId(int id, int cropYear)
		{
			var results = Database.Instance.Query<FieldGeoFeature>("select * from FieldGeoFeature where fgf_fld_id = ? and fgf_crop_year = ? and fgf_fgt_id = ?", id, cropYear, 4).ToList();

				return results;
		}

		public List<FieldGeoFeature> GetCompletedFieldGeofeature(int id, int cropYear)
		{
			// The LIKE pattern matches Completed anywhere in the metadata text, and SQLite's LIKE
			// ignores ASCII case.
			var results = Database.Instance.Query<FieldGeoFeature>("select * from FieldGeoFeature where fgf_fld_id = ? and fgf_crop_year = ? and fgf_fgt_id = ? and fgf_meta_data like '%Completed%'", id, cropYear, 3).ToList();

			return results;
		}

		public List<FieldGeoFeature> GetCompletedBoundariesList(int farmId, int cropYear)
		{
			// Only fgf_fld_id and fgf_id are selected, so the other properties hold default
			// values. Fields are limited to those whose FieldDetail row carries this farm id.
			var results = Database.Instance.Query<FieldGeoFeature>("select fgf_fld_id, fgf_id from FieldGeoFeature where fgf_crop_year = ? and fgf_fgt_id = 3 and fgf_meta_data like '%Completed%' and fgf_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?)", cropYear, farmId).ToList();

			if (results.Count > 0)
				return results;

			return null;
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
	}
}
