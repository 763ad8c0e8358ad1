/*
 * Records one soil sample for a field report: sampling method and location, temperature with its
 * unit, GPS coordinates and moisture readings. Unlike the Guid-keyed report tables, its primary
 * key is the integer frs_id, so SQLite.Net's Update and Delete locate the row by frs_id.
 * GetByFieldReport lists every sample for a report, and ToString formats the data fields into one
 * text line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FieldReportSoil : IDataModel
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// The primary key here is frs_id, not sys_row_id, so an Insert with an frs_id already
        /// present fails on the key constraint.
        /// </summary>
        [PrimaryKey]
        public int frs_id { get; set; }

        public int frs_frp_id { get; set; }

        public string frs_soil_sample_method { get; set; }

        public decimal? frs_soil_temperature { get; set; }

        public string frs_soil_temperature_unit { get; set; }

        public string frs_soil_sample_location { get; set; }

        public decimal? frs_gps_lat { get; set; }

        public decimal? frs_gps_long { get; set; }

        public decimal? frs_moisture_capacity_percent { get; set; }

        public string frs_moisture_grade { get; set; }


        #region IDataModel Implementation
        public IDataModel Get(int id)
        {
            // Throws from the list indexer when no row has this frs_id.
            return Database.Instance.Query<FieldReportSoil>("Select * from FieldReportSoil where frs_id = ?", id)[0];
        }

        public static List<FieldReportSoil> GetByFieldReport(int reportId)
        {
            // There is no ORDER BY, so the order of samples follows SQLite's row order rather than
            // any column.
            return Database.Instance.Query<FieldReportSoil>("Select * from FieldReportSoil where frs_frp_id = ?", reportId);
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

        #endregion

        /// <summary>
        /// Declared with new rather than override, so it runs only through a FieldReportSoil-typed
        /// reference; through object or in string formatting, the default Object.ToString is used.
        /// sys_row_id and sys_row_version are left out of the text.
        /// </summary>
        public new string ToString()
        {
            return string.Format("frs_id = {0}, frs_frp_id = {1}, frs_soil_sample_method = {2}, frs_soil_temperature = {3}, frs_soil_temperature_unit = {4}, frs_soil_sample_location = {5}, frs_gps_lat = {6}, frs_gps_long = {7}, frs_moisture_capacity_percent = {8}, frs_moisture_grade = {9} ", frs_id, frs_frp_id, frs_soil_sample_method, frs_soil_temperature, frs_soil_temperature_unit, frs_soil_sample_location, frs_gps_lat, frs_gps_long, frs_moisture_capacity_percent, frs_moisture_grade);
        }
    }
}
