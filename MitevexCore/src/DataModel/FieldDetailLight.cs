/*
 * Reads field records for one farm, field or crop year from the app's SQL database into flat
 * FieldDetailLight objects. Each static method builds a query, passes its values to
 * Database.Instance.Query, and aliases columns to the property names it wants filled. The
 * farm-level query builds part of its WHERE clause from the harvest filter and crop-sequence list
 * before running. The single-row lookups take the first result and return null when nothing
 * matches. Queries differ in which joins they use and which columns they select, so the same
 * property can be filled by one method and left at its default by another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
	/// <summary>
	/// One row of field data for a crop year. Property names match column names or the aliases used
	/// in the queries, and each query fills only the properties it selects.
	/// </summary>
	public class FieldDetailLight
	{
		public int fld_id { get; set; }
		public int? fld_frm_id { get; set; }
		public string fld_name { get; set; }
		public int fld_crop_year { get; set; }
		public int? fld_gfm_id { get; set; }
		public decimal? fld_num_acres { get; set; }
		public decimal? fld_area { get; set; }
		public decimal? fld_boundary_area { get; set; }
		public int? fld_intended_crop_id { get; set; }
		public int? fld_actual_crop_id { get; set; }
		public string fld_variety { get; set; }
		public string fld_grade { get; set; }
		public string fld_crop_desc { get; set; }
		public string fld_actual_crop_desc { get; set; }
		public string fld_actual_variety { get; set; }
		public string fld_actual_grade { get; set; }
		public DateTime? fld_seeded_date { get; set; }
		public DateTime? fld_harvest_date { get; set; }
		public string fld_intended_crop_name { get; set; }
		public string fld_actual_crop_name { get; set; }
		public string fld_imageName { get; set; }
		public double? fld_target_yield { get; set; }
		public int? fld_target_yield_unit_of_measure { get; set; }
		public double? fld_actual_yield { get; set; }
		public int? fld_actual_yield_u_of_m { get; set; }
		public string fld_legal { get; set; }
		public int? fld_parent_fld_id { get; set; }
		/// <summary>
		/// Non-nullable, so it reads 0 when a query does not select it; GetFieldImageNameByFieldId
		/// and the name lookups leave it that way.
		/// </summary>
		public byte fld_parent_type { get; set; }
		public decimal? fld_gps_lat { get; set; }
		public decimal? fld_gps_long { get; set; }
		/// <summary>
		/// Filled only by the two grower lookups, from the grower farm name or the farm master
		/// name.
		/// </summary>
		public string grower_name { get; set; } 
		public string fld_contract_type { get; set; }
		public int? fld_contract_type_id { get; set; }
		public bool? fld_perennial_crop { get; set; }
		public byte? fld_season_number { get; set; }
		/// <summary>
		/// GetAllByFarmIdAndCropYear filters on this column but does not select it, so rows from
		/// that query keep 0 here even when the filter was [2].
		/// </summary>
		public byte fld_crop_sequence { get; set; }
		/// <summary>
		/// Selected only by GetAllByFarmIdAndCropYear; every other query leaves it null.
		/// </summary>
		public bool? IsRetired { get; set; }

		/// <summary>
		/// Leaves every property at its default until a query sets the columns it returns.
		/// </summary>
		public FieldDetailLight(){}

		/// <summary>
		/// With HarvestFilterType.None the harvest join is left out and no harvest condition is
		/// added; an empty or null cropSequence puts no sequence limit on the query.
		/// </summary>
		public static List<FieldDetailLight> GetAllByFarmIdAndCropYear(int farmId, int cropYear, HarvestFilterType harvestType = HarvestFilterType.None, List<int> cropSequence = null)
		{
			// Empty unless the harvest filter below sets it, and appended after the crop year
			// condition in the WHERE clause.
			string havestTypeCondition = "";

			// Only Harvested and NotHarvested change the query; any other value leaves the
			// condition empty.
			switch (harvestType)
			{
				case HarvestFilterType.Harvested:
					havestTypeCondition = "and fhd.fhd_fld_id IS NOT NULL";
					break;
				case HarvestFilterType.NotHarvested:
					havestTypeCondition = "and fhd.fhd_fld_id IS NULL";
					break;
			}

			// Stays empty for a null or empty list, so no sequence condition is added.
			string cropSequenceCondition = "";

			if(cropSequence != null && cropSequence.Count != 0)
			{
				// The integers are joined straight into the SQL, e.g. [1, 2] gives "in (1,2)".
				// This is safe for ints only.
				cropSequenceCondition =  "and f.fld_crop_sequence in (" + string.Join(",", cropSequence) + ")";
			}

			// The harvest conditions refer to alias fhd, so this join must be present whenever one
			// of them is set; None leaves both empty together.
			string harvestAddCondition = harvestType == HarvestFilterType.None ? "" : @"left join FieldHarvestData fhd on f.fld_id = fhd.fhd_fld_id and f.fld_crop_year = fhd.fhd_crop_year";

		    // Seed detail wins over the field's own crop values through IfNull. group by fld_id
		    // folds the rows that the contract and layer joins can multiply into one per field.
		    var queryString = String.Format(@"Select f.fld_id, fld_frm_Id, f.fld_name, f.fld_crop_year, f.fld_gfm_id, fld_gps_lat, fld_gps_long,
            f.fld_area, f.fld_boundary_area, f.fld_intended_crop_id, IfNull(sed_product_id, f.fld_actual_crop_id) as fld_actual_crop_id, IfNull(sed_variety, f.fld_variety) as fld_variety, IfNull(sed_grade, f.fld_grade) as fld_grade, IfNull(sed_description, f.fld_crop_desc) as fld_crop_desc, f.fld_target_yield, fld_target_yield_unit_of_measure, f.fld_actual_yield, f.fld_actual_yield_u_of_m, 
            IfNull(sed_description, f.fld_actual_crop_desc) as fld_actual_crop_desc, IfNull(sed_variety, f.fld_actual_variety) as fld_actual_variety, IfNull(sed_grade, f.fld_actual_grade) as fld_actual_grade, sed_date as fld_seeded_date, f.fld_harvest_date, c.cct_name as fld_intended_crop_name, c2.cct_name as fld_actual_crop_name, gf.gly_filename as fld_imageName, fld_legal, fld_parent_type,
			Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id, IsRetired
            from FieldDetail f 
            left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
            left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
            left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
            left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id  and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
			left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
			left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
			left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
			left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id " + harvestAddCondition +
			@"
            left join Field on f.fld_id = FldId
            where fld_frm_id = ? and fld_crop_year = ? "+ havestTypeCondition + " " + cropSequenceCondition + 
			@" group by fld_id");
            
			// Only farmId and cropYear are bound as parameters; the other conditions are already
			// part of the SQL text.
			return Database.Instance.Query<FieldDetailLight>(queryString, farmId, cropYear);
		}

		/// <summary>
		/// Unlike the farm query, this one reads crop values only from FieldDetail and does not
		/// apply the seed-detail overrides.
		/// </summary>
		public static FieldDetailLight GetByFieldIdAndCropyear(int fieldId, int cropYear)
		{
			// This query has no group by and no order by. When several contract or boundary-layer
			// rows join to the field, the first row returned is the one kept.
			var results = Database.Instance.Query<FieldDetailLight>(
			   @"Select f.fld_id, f.fld_frm_Id, f.fld_name, f.fld_crop_year, f.fld_gfm_id, fld_gps_lat, fld_gps_long,
            f.fld_area, f.fld_boundary_area, f.fld_intended_crop_id, f.fld_actual_crop_id, f.fld_variety, f.fld_grade, f.fld_crop_desc, f.fld_target_yield, fld_target_yield_unit_of_measure, f.fld_actual_yield, f.fld_actual_yield_u_of_m, 
            f.fld_actual_crop_desc, f.fld_actual_variety, f.fld_actual_grade, f.fld_seeded_date, f.fld_harvest_date, fld_legal, c.cct_name as fld_intended_crop_name, c2.cct_name as fld_actual_crop_name, gf.gly_filename as fld_imageName ,fld_parent_type,
			fld_parent_fld_id, fld_perennial_crop, fld_season_number, fld_crop_sequence, Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
            from FieldDetail f 
            left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
            left outer join CodeCropType c2 on f.fld_actual_crop_id = c2.cct_id and c2.cct_cmp_id = -1 
            left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id  and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
			left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
			left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
			left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
			left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
            where fld_id = ? and fld_crop_year = ? ", fieldId, cropYear);
			// No matching field and year gives null rather than an empty object.
			if ((results != null) && (results.Count > 0))
			{
				return results[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns one row per crop year in ascending year order. Without a group by, several
		/// contracts or layers can give duplicate rows.
		/// </summary>
		public static List<FieldDetailLight> GetByFieldId(int fieldId)
		{
			// Unlike the farm query, this one has no crop year filter, so every year stored for
			// the field comes back.
			var results = Database.Instance.Query<FieldDetailLight>(
			   @"Select f.fld_id, f.fld_frm_Id, f.fld_name, f.fld_crop_year, f.fld_gfm_id, fld_gps_lat, fld_gps_long,
            f.fld_area, f.fld_boundary_area, f.fld_intended_crop_id, f.fld_actual_crop_id, f.fld_variety, f.fld_grade, f.fld_crop_desc, f.fld_target_yield, fld_target_yield_unit_of_measure, f.fld_actual_yield, f.fld_actual_yield_u_of_m, 
            f.fld_actual_crop_desc, f.fld_actual_variety, f.fld_actual_grade, f.fld_seeded_date, f.fld_harvest_date, c.cct_name as fld_intended_crop_name, c2.cct_name as fld_actual_crop_name, gf.gly_filename as fld_imageName ,fld_parent_type,
			Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
            from FieldDetail f 
            left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
            left outer join CodeCropType c2 on f.fld_actual_crop_id = c2.cct_id and c2.cct_cmp_id = -1 
            left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id  and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
			left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
			left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
			left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
			left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
            where fld_id = ? group by f.fld_crop_year order by fld_crop_year asc", fieldId);
  
			// Returned as it comes from Query, with none of the null check that the single-row
			// lookups apply.
			return results;
		}

		/// <summary>
		/// Only ids, area, parent type and contract columns are filled in; every other property
		/// keeps its default.
		/// </summary>
		public static List<FieldDetailLight> GetFarmMasterDataByFarmIdAndCropYear(int farmId, int cropYear)
		{
			// The seed, crop type and boundary-layer joins feed none of the selected columns. They
			// can still add rows, and group by fld_id folds them back to one per field.
			var resultsFarmMasterInfoData = Database.Instance.Query<FieldDetailLight>(
			   @"Select f.fld_id, f.fld_gfm_id, f.fld_area,fld_parent_type,
			Fcn.fcn_ContractType,Fcy.fcy_name as fld_contract_type, Fcy.fcy_id as fld_contract_type_id
            from FieldDetail f 
            left outer join SeedDetail s on f.fld_id = s.sed_fld_id and f.fld_crop_year = s.sed_crop_year and sed_primary = 1 and sed_type = 'A'
            left outer join CodeCropType c on f.fld_intended_crop_id = c.cct_id and c.cct_cmp_id = -1 
            left outer join CodeCropType c2 on IfNull(s.sed_product_id, f.fld_actual_crop_id) = c2.cct_id and c2.cct_cmp_id = -1 
            left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id  and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
			left join FieldContract Fcc on Fcc.fcc_crop_year = f.fld_crop_year and Fcc.fcc_fld_id = f.fld_id
			left join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id
			left join FieldContractStatus Fcs on Fcs.cts_id = f.fld_cts_id
			left join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id
            where fld_frm_id = ? and fld_crop_year = ? group by fld_id", farmId, cropYear);

			// fld_name, crop and yield properties stay null here; callers needing them should use
			// GetAllByFarmIdAndCropYear.
			return resultsFarmMasterInfoData;
		}

		/// <summary>
		/// Fills only fld_id and fld_imageName, taking the boundary layer's file name for that
		/// field and year. The result is null when the field has no row for the year.
		/// </summary>
		public static FieldDetailLight GetFieldImageNameByFieldId(int fieldId, int cropYear)
		{
			// The left join keeps the field row when no boundary layer exists, so fld_imageName is
			// null rather than the whole result being null.
			var results = Database.Instance.Query<FieldDetailLight>(
			   @"Select f.fld_id, gf.gly_filename as fld_imageName from FieldDetail f 
                                                                    left outer join GeoFileLayer gf on f.fld_crop_year = gf.gly_crop_year and f.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                                    where fld_id = ? and fld_crop_year = ?", fieldId, cropYear);
			// With more than one boundary layer, the first joined row decides the image name.
			if ((results != null) && (results.Count > 0))
			{
				return results[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Grower name comes from the grower farm when one is linked, and falls back to the farm
		/// master name otherwise.
		/// </summary>
		public static FieldDetailLight GetGrowerNameAndFieldNameByFieldIdAndCropyear(int fieldId, int cropYear)
		{
			// Here alias gf means GrowerFarm, not GeoFileLayer as in the other queries. A field
			// with fld_gfm_id set but no matching GrowerFarm row also falls back to the farm
			// master name.
			var results = Database.Instance.Query<FieldDetailLight>(@"Select f.fld_id, f.fld_name, f.fld_gfm_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name from FieldDetail f
                                                                    left join GrowerFarm gf on f.fld_gfm_id = gf.gfm_id
                                                                    left join FarmMaster fm on f.fld_frm_id = fm.frm_id
                                                                    where fld_id = ? and fld_crop_year = ? ", fieldId, cropYear);
			// Null when the field has no row for that crop year.
			if ((results != null) && (results.Count > 0))
			{
				return results[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// A null cropYear drops the year filter, so tasks from every year are returned. The year
		/// is formatted into the SQL, and the farm id is bound.
		/// </summary>
		public static List<FieldDetailLight> GetAllWorkOrderFieldsByCropYearAndFarm(int? cropYear, int farmId)
		{
			// Stays empty when no year is given, so the WHERE clause starts directly with the farm
			// condition.
			string cropYearCond = "";

			if (cropYear.HasValue)
			{
				// For cropYear 2023 this gives "tsk_crop_year = 2023 and". The trailing "and"
				// joins it to the farm condition that follows.
				cropYearCond = String.Format(@"tsk_crop_year = {0} and", cropYear.Value);
			}

			// FieldDetail is joined on field id only, not on year, so a field stored for three
			// years gives three rows per task. group by tsk_fld_id folds them to one row per
			// field. Tasks whose field has no FieldDetail row fail the fld_frm_id condition and
			// are dropped.
			var results = Database.Instance.Query<FieldDetailLight>(
                               String.Format(@"select tsk_fld_id as fld_id, fld_name, fld_gfm_id, 
                ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name from SessionTask
				left join FieldDetail on tsk_fld_id = fld_id
                left join GrowerFarm gf on fld_gfm_id = gf.gfm_id
                left join FarmMaster fm on fld_frm_id = fm.frm_id
				where " + cropYearCond + @" fld_frm_id = ?
                group by tsk_fld_id"), farmId);

			// Each item carries the task's field id with name and grower name; other properties
			// keep defaults.
			return results;
		}

		/// <summary>
		/// Returns just the name string, or null when no row exists for the field and year. A
		/// stored null name also gives null.
		/// </summary>
		public static string GetFieldNameByFieldIdAndCropYear(int fieldId, int cropYear)
		{
			// Only fld_name is selected, so the temporary object exists just to carry that one
			// column.
			var results = Database.Instance.Query<FieldDetailLight>(@"Select f.fld_name from FieldDetail f 
                                                                    where fld_id = ? and fld_crop_year = ?", fieldId, cropYear);
			if ((results != null) && (results.Count > 0))
			{
				return results[0].fld_name;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns an object holding only the two crop ids, either of which may be null. Callers
		/// choose between intended and actual themselves.
		/// </summary>
		public static FieldDetailLight GetIntendedOrActualCropId(int fieldId, int cropYear)
		{
			// Every other property of the returned object keeps its default.
			var results = Database.Instance.Query<FieldDetailLight>(@"select fld_intended_crop_id, fld_actual_crop_id from FieldDetail where fld_id = ? and fld_crop_year = ? ", fieldId, cropYear);
			if (results != null && results.Count > 0)
			{
				return results[0];
			}

			return null;
		}

		/// <summary>
		/// Counts the FieldDetail rows for this field and year; it gives 0 when there are none.
		/// </summary>
		public static int GetGrownCropCount(int fieldId, int cropYear)
		{
			// count(*) always yields one row, so the zero branch below runs only when Query
			// returns nothing at all. The alias IntVal is the property of SqlLiteDataWrapper that
			// receives the count.
			var results = Database.Instance.Query<SqlLiteDataWrapper>(@"Select count(*) as IntVal from FieldDetail where fld_Id = ? and fld_crop_year = ?", fieldId, cropYear);
			if ((results != null) && (results.Count > 0))
			{
				return results[0].IntVal;
			}
			else
			{
				return 0;
			}
		}

	}
}
