/*
 * Holds the crop plans of a field (crop, area, yield goal, target price and sequence) as rows of
 * the FieldPlan table, inserted, updated and deleted by flp_id. FieldPlanDetail extends a plan
 * with the field name, crop name and yield unit abbreviation pulled in by a join, so a field's
 * plans can be listed in crop order.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.DataModel
{
	public class FieldPlanDetail : FieldPlan
	{
		public string CropName { get; set; }
		public string FldName { get; set; }
		public string YumAbbreviation { get; set; }

		// returns the field plans for a field
		public static List<FieldPlanDetail> GetByCFFieldId(int fld_id)
		{
			// Inner joins drop any plan whose field, crop type or yield unit has no match,
			// including plans with a null flp_crop_id or flp_yum_id. The crop type subquery keeps
			// rows with cct_cmp_id -1 and groups by cct_id, so each crop type joins once and no
			// plan is repeated. Rows come back sorted by flp_crop_sequence, then flp_id.
			return Database.Instance.Query<FieldPlanDetail>("Select fd.Name as FldName, fp.*,cct_name as CropName,yum.yum_abbreviation as YumAbbreviation from FieldPlan fp\nJOIN Field fd on fd.Id = fp.flp_cf_fld_id\nJOIN (select * from CodeCropType where cct_cmp_id = -1 group by cct_id) cct on cct_id = flp_crop_id \nJOIN YieldUnitsOfMeasure yum on yum.yum_id = flp_yum_id and  yum.yum_cmp_id = -1 where flp_cf_fld_id = ? ORDER by flp_crop_sequence,flp_id", fld_id);
		}
	}

	public class FieldPlan : IDataModel
	{
		[SQLite.Net.Attributes.PrimaryKey]
		public int flp_id { get; set; }
		public int? flp_fld_id { get; set; }
		public int flp_crop_year { get; set; }
		public long flp_cf_fld_id { get; set; }
		public int? flp_crop_id { get; set; }
		public string flp_crop_description { get; set; }
		public string flp_crop_variety { get; set; }
		public string flp_crop_grade { get; set; }
		public decimal flp_area { get; set; }
		public double? flp_yield_goal { get; set; }
		public int? flp_yum_id { get; set; }
		public decimal? flp_target_price { get; set; }
		public string flp_target_price_area_unit { get; set; }
		public int flp_crop_sequence { get; set; }
		public bool flp_perennial_crop { get; set; }
		public int flp_season_number { get; set; }
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		public IDataModel Get(int Id)
		{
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
