/*
 * Holds one seed row: the SeedDetail columns, plus the crop name, unit abbreviation and last-used
 * date that the seed tank-mix query joins in. The computed members build the display name and rate
 * that the tank-mix grouping compares. MaterialName joins crop, description and variety, and
 * MaterialRate formats the rounded rate with its unit. GetUniqueString combines the two into the
 * grouping key. Id, FldId and CropYear expose sed_id, sed_fld_id and sed_crop_year under
 * interface-facing names.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core
{
	/// <summary>
	/// Seed Detail Light ViewModel
	/// </summary>
	public class SeedDetailLightViewModel : IMaterialTankMix
	{
		public int sed_id { get; set; }

		public int? sed_fld_id { get; set; }

		public int? sed_crop_year { get; set; }

		public string sed_type { get; set; }

		public int? sed_primary { get; set; }

		public DateTime? sed_date { get; set; }

		public int? sed_product_id { get; set; }

		public string sed_variety { get; set; }

		public string sed_grade { get; set; }

		public string sed_description { get; set; }

		public double? sed_rate { get; set; }

		public int? sed_units { get; set; }

		public string sed_comments { get; set; }

		public decimal? sed_cost { get; set; }

		public int? sed_germination { get; set; }

		public int? sed_vigor { get; set; }

		public double? sed_tkw { get; set; }

		public double? sed_plants_sqr_foot { get; set; }

		public string sed_invoice_id { get; set; }

		public string sed_lot_num { get; set; }

		public string sed_cert_num { get; set; }

		public string sed_commodity_desc { get; set; }

		public string sed_seeded_into { get; set; }

		public decimal? sed_acres { get; set; }

		public int? sed_fpl_id { get; set; }

		public string sed_transaction_id { get; set; }

		public DateTime? sed_transaction_date { get; set; }

		public decimal? sed_cost_per_unit { get; set; }

		public string sed_cost_per_unit_units { get; set; }

		public string sed_source { get; set; }

		public string sed_generation { get; set; }

		public decimal? sed_planting_depth { get; set; }

		public decimal? sed_row_spacing { get; set; }

		public decimal? sed_seed_spacing { get; set; }

		public Guid sys_row_id { get; set; }

		public byte[] sys_row_version { get; set; }

		public decimal? sed_area { get; set; }

		public string sed_cost_area_unit { get; set; }

		/// <summary>
		/// Session ID. The tank-mix query groups rows by it into one application each, and rows
		/// with a null ID share the group whose ID is 0.
		/// </summary>
		public long? sed_ssn_id { get; set; }

		public long? sed_snm_id { get; set; }

		public int? sed_num_beds { get; set; }

		public DateTime? sed_germination_date { get; set; }

		public decimal? sed_seed_issued_out { get; set; }

		public decimal? sed_seed_received { get; set; }

		public string sed_seed_issued_out_unit { get; set; }

		public string sed_tkw_unit { get; set; }

		public string sed_plants_sqr_foot_unit { get; set; }

		public string sed_planting_depth_unit { get; set; }

		public string sed_row_spacing_unit { get; set; }

		public string sed_seed_spacing_unit { get; set; }

		public int? sed_order { get; set; }

		public string sed_tagid { get; set; }

		/// <summary>
		/// Filled from cct_name by the tank-mix query; it leads the material name.
		/// </summary>
		public string CropName { get; set; }

		/// <summary>
		/// Filled from the session's ssn_start_utc. It is null when the row has no session, and the
		/// grouping then treats it as DateTime.MinValue.
		/// </summary>
		public DateTime? LastUsedDate { get; set; }

		public string MaterialName
		{
			get
			{
				// Example: crop "Corn", description "Coated" and variety "A" give "Corn ·
				// Coated\nA".
				var name = CropAndDescription;
				if (!string.IsNullOrEmpty(sed_variety))
				{
					// The variety goes on its own line, so names with a different variety count as
					// different materials when grouping.
					name = name + "\n" + sed_variety;
				}
				return name;
			}
		}

		public string CropAndDescription
		{
			get
			{
				// Each part is added only when it is non-empty, so with neither present the result
				// is an empty string.
				var text = string.Empty;
				if (!string.IsNullOrEmpty(CropName))
				{
					text = CropName;
				}
				if (!string.IsNullOrEmpty(sed_description))
				{
					// With no crop name the result starts with the separator, e.g. " · Treated".
					text = text + " · " + sed_description;
				}
				return text;
			}
		}

		public string MaterialRate
		{
			get
			{
				// The rate is rounded to two places, e.g. 1.005 becomes 1 or 1.01 by banker's
				// rounding, and a null rate shows as 0.
				return string.Format("{0} {1}", Math.Round(sed_rate.GetValueOrDefault(), 2), UnitString);
			}
		}

		public int Id
		{
			get
			{
				return sed_id;
			}
		}

		public int? FldId
		{
			get
			{
				return sed_fld_id;
			}
		}

		public int? CropYear
		{
			get
			{
				return sed_crop_year;
			}
		}

		public int? FrmId { get; set; }

		public string Type { get; set; }

		public int? PadId { get; set; }

		public int? FrpId { get; set; }

		/// <summary>
		/// Filled from yum_abbreviation. When it is null, string.Format leaves an empty slot, so a
		/// rate of 2.5 shows as "2.5 ".
		/// </summary>
		public string UnitString { get; set; }

		/// <summary>
		/// Returns an empty string for a null variety, so callers never receive null.
		/// </summary>
		public string GetSeedvariety()
		{
			if (!string.IsNullOrEmpty(sed_variety))
			{
				return sed_variety;
			}
			return string.Empty;
		}

		public string GetSeedDescription()
		{
			if (!string.IsNullOrEmpty(sed_description))
			{
				return sed_description;
			}
			return string.Empty;
		}

		public string GetUniqueString()
		{
			// Name plus rounded rate is the key used for grouping and for omission, so rates equal
			// after rounding count as the same.
			return MaterialName + "-" + MaterialRate;
		}
	}
}
