/*
 * Stores recorded GPS positions in the GpsLocation table. Insert stamps each one with the current
 * local time, and GetLast reads back the newest by that stamp.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class GpsLocation : IDataModel
	{
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Update and Delete match on Id, which Insert fills from GetNextId.
        /// </summary>
        [PrimaryKey]
		public int Id { get; set; }

		public double Longitude { get; set; }

		public double Latitude { get; set; }

		public DateTime RecordedTime { get; set; }

		public IDataModel Get(int Id)
        {
			return Database.Instance.Query<GpsLocation>("select * from GpsLocation where Id = ?", Id)[0];
		}

		/// <summary>
		/// Sorts by RecordedTime descending with limit 1, so only the latest position is read; an
		/// empty table gives null.
		/// </summary>
		public static GpsLocation GetLast()
        {
			
			var list = Database.Instance.Query<GpsLocation>("select * from GpsLocation order by RecordedTime desc limit 1");
			if (list != null && list.Count>0)
            {
			  	return list[0];
			}
			return null;
		}

		public void Insert()
        {
				// Both the id and the time overwrite caller values. DateTime.Now is local time, so
				// GetLast's order follows the device clock.
				Id = Database.Instance.GetNextId("GpsLocation", "Id");
				RecordedTime = DateTime.Now;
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
			return "Id: " + Id.ToString() + " Long: " + Longitude.ToString() + " Lat: " + Latitude.ToString() + " RecordedTime: " + RecordedTime.ToString();
		}


	}
}
