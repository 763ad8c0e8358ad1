/*
 * Maps one vine record of the PermanentCrop table for SQLite and wraps the queries run over it.
 * Instance methods load, insert, update and delete a single row through the shared
 * Database.Instance. Static helpers filter by farm, field or coordinate and return rows, counts,
 * the last vine number in a row and the owning FieldDetail. Field-scoped helpers join Field on Id
 * = pcr_cf_fld_id and filter on FldId, so callers pass a FldId rather than the stored
 * pcr_cf_fld_id. IsDeleted treats a set pct_retired_date as deleted, and several lookups skip
 * those rows.
 */
using System.Collections.Generic;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class PermanentCrop : IDataModel
	{	
		[SQLite.Net.Attributes.PrimaryKeyAttribute]
		public long pcr_id { get; set; }
		public int pcr_frm_id { get; set; }
		public long pcr_cf_fld_id { get; set; }
		public int pcr_year_planted { get; set; }
		public int pcr_vine_number { get; set; }
		public string pcr_vine_code { get; set; }
		public int pcr_row { get; set; }
		public double? pcr_latitude { get; set; }
		public double? pcr_longitude { get; set; }
		public double? pcr_elevation { get; set; }
		public int? pcr_cct_id { get; set; }
		public int? pcr_cst_id { get; set; }
		public int? pcr_cvr_id { get; set; }
		public int? pcr_crs_id { get; set; }
		public int? pcr_cvc_id { get; set; }
		/// <summary>
		/// A non-null value marks the vine as retired: the active-row queries below filter on IS
		/// NULL, and IsDeleted filters on IS NOT NULL.
		/// </summary>
		public System.DateTime? pct_retired_date { get; set; }
		public System.DateTime pct_insert_utc { get; set; }
		public System.DateTime pct_update_utc { get; set; }
		public System.Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		
		public IDataModel Get(int id)
		{
			return new PermanentCrop ();
		}
		
		public IDataModel Get(long id)
		{
			// Expects the id to exist, because indexing res[0] on an empty result throws instead
			// of returning null.
			var res = Database.Instance.Query<PermanentCrop>("Select * from PermanentCrop where pcr_id = ?", id);
			return res[0];
		}

		public static PermanentCrop GetByCoordinateAndPlantedYear(float lat, float lon)
		{
			// Matches latitude and longitude exactly, comparing the float arguments with the
			// stored columns, and only non-retired rows count. If several rows match, the first
			// one returned wins. If none match, a blank PermanentCrop with pcr_id 0 comes back,
			// not null.
			var pcrDataModels = Database.Instance.Query<PermanentCrop>("Select * from PermanentCrop where pcr_latitude = ? and pcr_longitude = ? and pct_retired_date is NULL", lat, lon);
      
			if(pcrDataModels != null && pcrDataModels.Any())
				return pcrDataModels[0];
       
			return new PermanentCrop();
		}
		public static List<PermanentCrop> GetByFarmId(int frmId)
		{
			var lego = Database.Instance.Query<PermanentCrop>("Select * from PermanentCrop where pcr_frm_id = ? and pct_retired_date is NULL", frmId);
			// A null result becomes an empty list, so callers can enumerate without a null check.
			return lego ?? new List<PermanentCrop>();
		}
		
		public static List<PermanentCrop> GetByFieldId(int fldId)
		{
			// The join maps Field.Id to pcr_cf_fld_id, so fldId is compared with Field.FldId and
			// not with the vine's own field column.
			var lego = Database.Instance.Query<PermanentCrop>("Select * from PermanentCrop join Field on Id = pcr_cf_fld_id where FldId = ? and pct_retired_date is NULL", fldId);
			return lego ?? new List<PermanentCrop>();
		}

		public static int GetTotalCountByFieldId(int fldId)
		{
			// IntVal receives the count through the alias; 0 is the fallback when no row comes
			// back.
			var res =  Database.Instance.Query<SqlLiteDataWrapper>("Select count(*) as IntVal from PermanentCrop join Field on Id = pcr_cf_fld_id where FldId = ? and pct_retired_date is NULL", fldId);
 
			if(res != null && res.Count > 0)
				return res[0].IntVal;
			
			return 0;
		}
		
		public static int GetProducingVinesCountByFieldId(int fldId)
		{
			// Counts non-retired vines in the field that are joined to an ObservationResponse with
			// no expiry date and obr_obo_id 4. The inner select yields one row per matching
			// response, so a vine with two such responses adds two. fldId is formatted straight
			// into the SQL text.
			string query = string.Format(@"SELECT count(*) as IntVal FROM
			(	
				SELECT pcr_id from PermanentCrop
							join Field on ID = pcr_cf_fld_id
							join ObservationResponse on obr_pcr_id = pcr_id and obr_expiry_date is NULL and obr_obo_id = 4
							where pct_retired_date is null and FldId = {0}
			)", fldId);
			var res =  Database.Instance.Query<SqlLiteDataWrapper>(query);
			
			if(query != null && res.Count > 0)
				return res[0].IntVal;
			
			return 0;
		}

		public static bool IsDeleted (long permanentCropId)
		{
			// True only for an existing row whose retirement date is set; an unknown id returns
			// false.
			var res = Database.Instance.Query<PermanentCrop>("Select * from PermanentCrop where pcr_id = ? and pct_retired_date IS NOT NULL", permanentCropId);
			return res != null && res.Any();
		}
		
		public static int GetLastVineInRow(long fldId, int row)
		{
			// Retired vines are not filtered out here, so they still raise the maximum. Example:
			// row 3 holding vines 1, 2 and 7 returns 7.
			var res =  Database.Instance.Query<SqlLiteDataWrapper>("Select max(pcr_vine_number) as IntVal from PermanentCrop join Field on Id = pcr_cf_fld_id where FldId = ? and pcr_row = ?", fldId, row);
 
			if(res != null && res.Count > 0)
				return res[0].IntVal;
			
			return 0;
		}

		public static bool IsVineRowAndNumberExists(long cfFieldId, long vineId, int row, int vineNumber)
		{
			// Excludes the vine's own pcr_id, so re-saving a vine does not clash with itself.
			// cfFieldId is matched directly against pcr_cf_fld_id, without the Field join. Retired
			// vines still count as taken.
			var res = Database.Instance.Query<SqlLiteDataWrapper>("select * from PermanentCrop where pcr_id != ? and pcr_row = ? and pcr_vine_number = ? and pcr_cf_fld_id = ?", vineId, row, vineNumber, cfFieldId);
			return res.Any();
		}

		public static int? GetLastPlantedYearFor(long fldId)
		{
			// SQLite fills the bare pcr_year_planted column from the row holding
			// max(pct_update_utc), so the result is the planting year of the field's most recently
			// updated vine.
			var res = Database.Instance.Query<SqlLiteDataWrapper>("select pcr_year_planted as IntVal, max(pct_update_utc) from PermanentCrop join Field on Id = pcr_cf_fld_id where FldId = ?", fldId);
			
			if (res != null && res.Count > 0)
				return res[0].IntVal;
			
			return null;
		}
		
		public static FieldDetail GetFieldByPermanentCropId (long permanentCropId)
		{
			// The left join can yield several FieldDetail rows for one vine. Sorting by
			// fld_crop_year and taking the last keeps the latest crop year; the result is null
			// when the id matches no vine.
			var res = Database.Instance.Query<FieldDetail>(@"Select fld.* from PermanentCrop pc 
				left join FieldDetail fld on fld.fld_cf_fld_id = pc.pcr_cf_fld_id
				where pc.pcr_id = ?", permanentCropId)
				.OrderBy(x=>x.fld_crop_year).LastOrDefault();
			
			return res;
		}
		
		public void Insert ()
		{
			// Insert, Update and Delete persist this object through the shared connection; Update
			// and Delete locate the row by pcr_id, the primary key.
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
	}
}
