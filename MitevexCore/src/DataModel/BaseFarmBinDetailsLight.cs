/*
 * Plain property bag for a storage bin's details: site, dimensions, capacity, the crop held and
 * its quality readings, location and ventilation data. Every property is prefixed fbn_. It has no
 * primary key attribute, implements no IDataModel and has no methods, so it neither loads nor
 * saves itself; whichever query fills it must produce columns with these names. Most numbers are
 * nullable, so null means the value is absent rather than zero.
 */
using System;
namespace Mitevex.Core.DataModel
{
    public class BaseFarmBinDetailsLight
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fbn_frm_id { get; set; }
        public int fbn_fbs_id { get; set; }
        public string fbn_Code { get; set; }
        public string fbn_Description { get; set; }
        public string fbn_LocationDescription { get; set; }
        public string fbn_ConstructionType { get; set; }
        public string fbn_FloorType { get; set; }
        public decimal? fbn_Circumference { get; set; }
        public decimal? fbn_Length { get; set; }
        public decimal? fbn_Width { get; set; }
        public decimal? fbn_HopperHeight { get; set; }
        /// <summary>
        /// The capacity figure carries no unit of its own; read it together with fbn_CapacityUnits.
        /// </summary>
        public decimal? fbn_TotalCapacity { get; set; }
        public string fbn_CapacityUnits { get; set; }
        public string fbn_Aeration { get; set; }
        public string fbn_AccessDescription { get; set; }
        public string fbn_AugerSize { get; set; }
        public string fbn_Notes { get; set; }
        public decimal? fbn_CurrentInventory { get; set; }
        public int? fbn_CropTypeId { get; set; }
        public string fbn_CropDesc { get; set; }
        public string fbn_CropVariety { get; set; }
        public string fbn_Grade { get; set; }
        public decimal? fbn_Moisture { get; set; }
        public decimal? fbn_Weight { get; set; }
        public decimal? fbn_Protein { get; set; }
        public string fbn_Other { get; set; }
        /// <summary>
        /// This is a string, not a bool, so a deleted check has to compare text.
        /// </summary>
        public string fbn_deleted { get; set; }
        /// <summary>
        /// Latitude and longitude are nullable decimals, so a bin without coordinates has null
        /// here.
        /// </summary>
        public decimal? fbn_GPSLat { get; set; }
        public decimal? fbn_GPSLong { get; set; }
        public string fbn_Legal { get; set; }
        public int? fbn_CropCompanyId { get; set; }
        public int? fbn_fcm_id { get; set; }
        public string fbn_storage_number { get; set; }
        public bool? fbn_refrigerated { get; set; }
        public int? fbn_fty_id { get; set; }
        public string fbn_capabilities { get; set; }
        /// <summary>
        /// Paired with fbn_airflow_unit. In the same way, fbn_distance_between_pipes and
        /// fbn_pipe_diameter each have their own unit string.
        /// </summary>
        public decimal? fbn_airflow { get; set; }
        public string fbn_airflow_unit { get; set; }
        public decimal? fbn_insulation_value { get; set; }
        public bool? fbn_humidicel_system { get; set; }
        public decimal? fbn_distance_between_pipes { get; set; }
        public string fbn_distance_between_pipes_unit { get; set; }
        public decimal? fbn_pipe_diameter { get; set; }
        public string fbn_pipe_diameter_unit { get; set; }
        public string fbn_bin_size_unit { get; set; }
    }
}
