/*
 * Reads one storage bin by joining its FarmBinDetails row with FarmBinCurrentInventoryView, so the
 * result carries the bin's current volume and crop alongside its own columns. Get and GetById run
 * nearly the same query. GetBySysRowId finds the bin by guid and then reloads it through Get.
 * Insert, Update and Delete write the object itself, matched by the fbn_id key.
 */
using System;
using SQLite.Net;
using SQLite.Net.Attributes;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	/// <summary>
	/// Declares only the key; the other fbn_ columns that the queries fill and ToString prints are
	/// declared on BaseFarmBinDetailsLight.
	/// </summary>
	public class FarmBinDetails : BaseFarmBinDetailsLight, IDataModel
	{
		[PrimaryKey]
		public int fbn_id  { get; set; }

		public FarmBinDetails ()
		{
			
		}

		/// <summary>
		/// The left outer join keeps bins that have no view row: inventory and crop type become 0,
		/// and crop text, variety and grade become empty strings. A view row counts only when it
		/// matches both the farm and the bin id. Grade here comes from the view's crop_grade, not
		/// the bin's own fbn_Grade column. Returns null when no bin has this id.
		/// </summary>
		public IDataModel Get(int id)
		{
			var list = Database.Instance.Query<FarmBinDetails> ("Select fbd.fbn_id as fbn_id, fbn_fbs_id, fbn_frm_id, fbn_Code, fbn_Description, fbn_LocationDescription, fbn_storage_number,\n            fbn_ConstructionType, fbn_FloorType, fbn_Circumference, fbn_Length, fbn_Width, fbn_HopperHeight, fbn_TotalCapacity, fbn_CapacityUnits, \n            fbn_Aeration, fbn_AccessDescription, fbn_AugerSize, fbn_Notes, fbn_Moisture, fbn_Weight, fbn_Protein,\n            fbn_Other, fbn_deleted, fbn_GPSLat, fbn_GPSLong, fbn_Legal, fbn_CropCompanyId, fbn_fcm_id,fbn_refrigerated,fbn_fty_id, fbn_capabilities, fbn_airflow,fbn_airflow_unit,\n            fbn_insulation_value, fbn_humidicel_system, fbn_distance_between_pipes, fbn_distance_between_pipes_unit, fbn_pipe_diameter,fbn_pipe_diameter_unit, fbn_bin_size_unit,sys_row_id, sys_row_version, \n            IfNull(fbv.current_volume, 0) as fbn_CurrentInventory, IfNull(fbv.crop_type_id, 0) as fbn_CropTypeId, IFNull(fbv.crop_desc, '') as fbn_CropDesc, IfNull(fbv.crop_variety, '') as fbn_CropVariety, IfNull(fbv.crop_grade, '') as fbn_Grade\n            from FarmBinDetails fbd\n            LEFT OUTER JOIN FarmBinCurrentInventoryView fbv on fbv.fbt_frm_id = fbd.fbn_frm_id and fbd.fbn_id = fbv.fbn_id where fbd.fbn_id = ?  order by fbn_code", id);
			if (list.Count > 0)
				return list [0];
			
			return null;
		}

		/// <summary>
		/// Unlike Get, this takes fbn_Grade from the bin's own column rather than the view, so the
		/// two methods can return different grades for the same bin.
		/// </summary>
		public static FarmBinDetails GetById(int id)
		{
			var list = Database.Instance.Query<FarmBinDetails> ("Select fbd.fbn_id as fbn_id, fbn_fbs_id, fbn_frm_id, fbn_Code, fbn_Description, fbn_LocationDescription, fbn_storage_number,\n            fbn_ConstructionType, fbn_FloorType, fbn_Circumference, fbn_Length, fbn_Width, fbn_HopperHeight, fbn_TotalCapacity, fbn_CapacityUnits, \n            fbn_Aeration, fbn_AccessDescription, fbn_AugerSize, fbn_Notes, fbn_Grade, fbn_Moisture, fbn_Weight, fbn_Protein,\n            fbn_Other, fbn_deleted, fbn_GPSLat, fbn_GPSLong, fbn_Legal, fbn_CropCompanyId, fbn_fcm_id,fbn_refrigerated, fbn_fty_id, fbn_capabilities, fbn_airflow,fbn_airflow_unit,\n            fbn_insulation_value, fbn_humidicel_system, fbn_distance_between_pipes, fbn_distance_between_pipes_unit, fbn_pipe_diameter,fbn_pipe_diameter_unit, fbn_bin_size_unit, sys_row_id, sys_row_version, \n            IfNull(fbv.current_volume, 0) as fbn_CurrentInventory, IfNull(fbv.crop_type_id, 0) as fbn_CropTypeId, IFNull(fbv.crop_desc, '') as fbn_CropDesc, IfNull(fbv.crop_variety, '') as fbn_CropVariety\n            from FarmBinDetails fbd\n            LEFT OUTER JOIN FarmBinCurrentInventoryView fbv on fbv.fbt_frm_id = fbd.fbn_frm_id and fbd.fbn_id = fbv.fbn_id where fbd.fbn_id = ? order by fbn_code", id);
			if (list.Count > 0)
				return list [0];
			
			return null;
		}

		/// <summary>
		/// Uses two reads: the guid lookup yields the bin's int id, and Get then reloads the bin
		/// with the joined values. Returns null when no row has the guid.
		/// </summary>
		public static FarmBinDetails GetBySysRowId(Guid id)
		{
			var bin = Database.Instance.Query<FarmBinDetails> ("Select * from FarmBinDetails where sys_row_id = ?", id).FirstOrDefault();
			// Inventory and crop values come from the view, as Get reads them for the bin's id.
			return bin == null ? null : (FarmBinDetails)bin.Get(bin.fbn_id);
		}
		public void Insert()
		{
			Database.Instance.Insert (this);
		}

		/// <summary>
		/// The row to change is found by fbn_id.
		/// </summary>
		public void Update()
		{
			Database.Instance.Update (this);
		}

		public void Delete()
		{
			Database.Instance.Delete (this);
		}

		public string ToString()
		{
			return string.Format ("fbn_id = {0}, fbn_frm_id = {1}, fbn_Code = {2}, fbn_Description = {3}, fbn_LocationDescription = {4}, fbn_ConstructionType = {5}, fbn_FloorType = {6}, fbn_Circumference = {7}, fbn_Length = {8}, fbn_Width = {9}, fbn_HopperHeight = {10}, fbn_TotalCapacity = {11}, fbn_CapacityUnits = {12}, fbn_Aeration = {13}, fbn_AccessDescription = {14}, fbn_AugerSize = {15}, fbn_Notes = {16}, fbn_CurrentInventory = {17}, fbn_CropTypeId = {18}, fbn_CropDesc = {19}, fbn_CropVariety = {20}, fbn_Grade = {21}, fbn_Moisture = {22}, fbn_Weight = {23}, fbn_Protein = {24}, fbn_Other = {25}, fbn_deleted = {26}, fbn_GPSLat = {27}, fbn_GPSLong = {28}, fbn_Legal = {29}, fbn_CropCompanyId = {30} ", fbn_id, fbn_frm_id, fbn_Code, fbn_Description, fbn_LocationDescription, fbn_ConstructionType, fbn_FloorType, fbn_Circumference, fbn_Length, fbn_Width, fbn_HopperHeight, fbn_TotalCapacity, fbn_CapacityUnits, fbn_Aeration, fbn_AccessDescription, fbn_AugerSize, fbn_Notes, fbn_CurrentInventory, fbn_CropTypeId, fbn_CropDesc, fbn_CropVariety, fbn_Grade, fbn_Moisture, fbn_Weight, fbn_Protein, fbn_Other, fbn_deleted, fbn_GPSLat, fbn_GPSLong, fbn_Legal, fbn_CropCompanyId);
		}

	}
}
