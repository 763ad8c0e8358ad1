/*
 * Maps daily weather rows (temperatures, precipitation, humidity, wind and similar) for a location
 * in the WeatherData table and reads, inserts, updates and deletes them by the wet_id primary key
 * through Database.Instance.
 */
using System;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class WeatherData : IDataModel
	{
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		[PrimaryKey]
		public Int32 wet_id { get; set; }
		public DateTime wet_date { get; set; }
		public Int32 wes_location_id { get; set; }
		public Nullable<Decimal> wet_avg_temp { get; set; }
		public Nullable<Decimal> wet_min_temp { get; set; }
		public Nullable<Decimal> wet_max_temp { get; set; }
		public Nullable<Decimal> wet_precip { get; set; }
		public Nullable<Decimal> wet_accum_precip { get; set; }
		public Nullable<Decimal> wet_avg_humidity { get; set; }
		public Nullable<Decimal> wet_gdd { get; set; }
		public Nullable<Decimal> wet_wind_speed { get; set; }
		public Nullable<Decimal> wet_wind_direction { get; set; }
		public Nullable<Decimal> wet_pen_et { get; set; }
		public Nullable<Int32> wet_weather_code { get; set; }

		public WeatherData()
		{
		}

		public IDataModel Get(Int32 id)
		{
			// Indexes the first result directly, so an id with no row throws instead of returning
			// null.
			return Database.Instance.Query<WeatherData>("Select * from WeatherData where wet_id = ?", id)[0];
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

        public string ToString()
        {
			// wet_id is printed first but passed last, which is why it uses index 12 while the
			// other fields run from 0 to 11.
			return string.Format("wet_id = {12}, wet_date = {0}, wes_location_id = {1}, wet_avg_temp = {2}, wet_min_temp = {3}, wet_max_temp = {4}, wet_precip = {5}, wet_accum_precip = {6}, wet_avg_humidity = {7}, wet_gdd = {8}, wet_wind_speed = {9}, wet_wind_direction = {10}, wet_pen_et = {11} ", wet_date, wes_location_id, wet_avg_temp, wet_min_temp, wet_max_temp, wet_precip, wet_accum_precip, wet_avg_humidity, wet_gdd, wet_wind_speed, wet_wind_direction, wet_pen_et, wet_id);
        }
	}
}
