/*
 * Gathers one read-only summary of a field for a crop year: field details, farm name, contract
 * status, and the number, delivery location, buyer and type name of any linked contract. It is
 * filled by a single joined query and has no insert or update.
 */
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
	public	class FieldInformationModel
	{
		/// <summary>
		/// Property names match the selected column names so each result row maps onto them;
		/// selected columns without a matching property are not kept.
		/// </summary>
		public string fld_name { get; set; }
		public decimal? fld_area { get; set; }
		public string frm_farm_name { get; set; }
		public int? fld_intended_crop_id { get; set; }
		public string fld_crop_desc { get; set; }
		public string fld_variety { get; set; }
		public int? fld_actual_crop_id { get; set; }
		public string fld_actual_crop_desc { get; set; }
		public string fld_actual_variety { get; set; }
		public string fld_grade { get; set; }
		public string fld_actual_grade { get; set; }
		public string fld_soil_type { get; set; }
		public string fld_prior_crop { get; set; }
		public string fld_prior_crop_desc { get; set; }
		public string cts_name { get; set; }
		public string fcn_ContractNum { get; set; }
		public string fcn_DeliveryLocation { get; set; }
		public string fcn_BuyerName { get; set; }
		public string fcy_name { get; set; }
		public int? fld_prior_crop_id { get; set; }
		public bool? fld_perennial_crop { get; set; }
		public bool? fld_final_season { get; set; }
		public int? fld_season_number { get; set; }

		public static List <FieldInformationModel> GetByFieldIdAndCropYear(int fieldId, int cropYear)
		{
			// Placeholders bind in order, so cropYear fills fld_crop_year and fieldId fills
			// fld_id; for field 42 in crop year 3 the query receives (3, 42). The left joins keep
			// the field row when it has no contract, status, type or farm, and leave those
			// properties null. A field with two contracts in that year yields two rows. The \n\t
			// text is only whitespace inside the SQL.
			return Database.Instance.Query<FieldInformationModel>("select Fd.fld_name, Fd.fld_area , Fm.frm_farm_name, " +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tFd.fld_intended_crop_id, Fd.fld_intended_crop, Fd.fld_actual_crop_id,Fd.fld_crop_desc, Fd.fld_variety, Fd.fld_actual_crop_desc, Fd.fld_actual_variety," +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tFd.fld_grade, Fd.fld_soil_type, Fd.fld_prior_crop_id, Fd.fld_prior_crop, Fd.fld_prior_crop_desc,fld_actual_grade, " +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tFd.fld_perennial_crop, Fd.fld_final_season, Fd.fld_season_number," +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tFcs.cts_name, Fcn.fcn_ContractNum, Fcn.fcn_ContractType, Fcn.fcn_DeliveryLocation, Fcn.fcn_BuyerName, Fcy.fcy_name from FieldDetail Fd" +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tleft join FieldContract Fcc on Fcc.fcc_crop_year = Fd.fld_crop_year and Fcc.fcc_fld_id = Fd.fld_id" +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tleft join FarmContract Fcn on Fcc.fcc_fcn_id = Fcn.fcn_id" +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tleft join FieldContractStatus Fcs on Fcs.cts_id = Fd.fld_cts_id" +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tleft join FarmContractType Fcy on Fcy.fcy_id = Fcn.fcn_fcy_id" +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\tleft join FarmMaster Fm on Fm.frm_id = Fd.fld_frm_id" +
																					"\n\t\t\t\t\t\t\t\t\t\t\t\t\t\twhere Fd.fld_crop_year = ? and Fd.fld_id = ?",cropYear,fieldId);
		}
	}
}
