using System;
using System.Collections.Generic;
using System.Linq;

using SQLite.Net.Attributes;


namespace Mitevex.Core.DataModel
{
	public class FieldCropPlan : IDataModel
	{

		/// <summary>
		/// fpl_id is the key Update and Delete match on, so it must be set before either is called.
		/// </summary>
		[PrimaryKey]
		public int fpl_id {get; set;}
		public int fpl_fld_id {get; set;}
		public int fpl_crop_year {get; set;}
		public string fpl_plan_code {get; set;}
		public string fpl_plan_name {get; set;}
		public int? fpl_crop_id {get; set;}
		public string fpl_crop_desc {get; set;}
		public string fpl_crop_variety {get; set;}
		public string fpl_target_yield {get; set;}
		public int? fpl_target_yield_units_id {get; set;}
		public string fpl_selected_plan {get; set;}
		public decimal? fpl_target_price {get; set;}
		public Guid sys_row_id {get; set;}
		public byte[] sys_row_version {get; set;}

		public FieldCropPlan ()
		{
		}

		/// <summary>
		/// Get the FieldCropPlan instance that has the supplied ID.
		/// </summary>
		public IDataModel Get(int id){
			// Indexes the first row directly, so a missing ID throws rather than returning null.
			return Database.Instance.Query<FieldCropPlan>("Select * from FieldCropPlan where fpl_id = ?", id)[0];
		}

		/// <summary>
		/// Gets the field crop plan that has the field ID and the crop year specified.
		/// </summary>
		public static List<FieldCropPlan> GetByFieldIdAndCropYear(int fieldId, int cropYear){
			// DISTINCT * cannot collapse rows that differ only in fpl_id, so one field and year
			// may still yield several plans.
			return Database.Instance.Query<FieldCropPlan>("Select Distinct * from FieldCropPlan where fpl_fld_id = ? and fpl_crop_year = ?", fieldId, cropYear);
		}

		/// <summary>
		/// Save this instance to permanent storage
		/// </summary>
		public void Insert(){
			Database.Instance.Insert (this);
		}

		/// <summary>
		/// Updates the corresponding FieldCropPlan record in the database if it exists.
		/// </summary>
		public void Update(){
			Database.Instance.Update (this);
		}

		/// <summary>
		/// Deletes this instance from the database. 
		/// </summary>
		public void Delete(){
			Database.Instance.Delete(this);
		}

		/// <summary>
		/// Hides rather than overrides object.ToString, so this text appears only when called
		/// through a FieldCropPlan reference.
		/// </summary>
		public new string ToString()
		{
			return string.Format("fpl_id = {0}, fpl_fld_id = {1}, fpl_crop_year = {2}, fpl_plan_code = {3}, fpl_plan_name = {4}, fpl_crop_id = {5}, fpl_crop_desc = {6}, fpl_crop_variety = {7}, fpl_target_yield = {8}, fpl_target_yield_units_id = {9}, fpl_selected_plan = {10}, fpl_target_price = {11}, sys_row_id = {12}, sys_row_version = {13}", fpl_id, fpl_fld_id, fpl_crop_year, fpl_plan_code, fpl_plan_name, fpl_crop_id, fpl_crop_desc, fpl_crop_variety, fpl_target_yield, fpl_target_yield_units_id, fpl_selected_plan, fpl_target_price, sys_row_id, sys_row_version);
		}

	}
}
