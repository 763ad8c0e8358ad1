namespace Mitevex.Core.DataModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mitevex.Core;

    using SQLite.Net.Attributes;
    /// <summary>
    /// Session condition data model.
    /// </summary>
    public class SessionCondition : IDataModel
    { 
        /// <summary>
        /// Gets or sets the system row identifier.
        /// </summary>
        /// <value>The sys_row_id column.</value>
        [PrimaryKey]
        public System.Guid sys_row_id { get; set; }

        /// <summary>
        /// Gets or sets the sys_row_version
        /// this value will be automatically updated by the client Framework 
        /// </summary>
        /// <value>The column value.</value>
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the snc_id column.
        /// </summary>
        /// <value>The snc_id.</value>
        public long snc_id { get; set; }

        /// <summary>
        /// Gets or sets the session identifier column.
        /// </summary>
        /// <value>The snc_ssn_id.</value>
        public long snc_ssn_id { get; set; }

        /// <summary>
        /// Gets or sets the wind direction column.
        /// </summary>
        /// <value>The wind direction column.</value>
        public Double? snc_wind_direction { get; set; }

        /// <summary>
        /// Gets or sets the wind speed column.
        /// </summary>
        /// <value>The snc_wind_speed column.</value>
        public Double? snc_wind_speed { get; set; }

        /// <summary>
        /// Gets or sets the wind gust speed column.
        /// </summary>
        /// <value>The wind gust speed column.</value>
        public Double? snc_wind_gust_speed { get; set; }

        /// <summary>
        /// Gets or sets the sky conditions.
        /// </summary>
        /// <value>The snc_sky_conditions column.</value>
        public String snc_sky_conditions { get; set; }

        /// <summary>
        /// Gets or sets the temperature.
        /// </summary>
        /// <value>The snc_temperature column.</value>
        public Double? snc_temperature { get; set; }

        /// <summary>
        /// Gets or sets the humidity level.
        /// </summary>
        /// <value>The snc_humidity column.</value>
        public Double? snc_humidity { get; set; }

        /// <summary>
        /// Gets or sets the soil conditions.
        /// </summary>
        /// <value>The snc_soil_conditions column.</value>
        public String snc_soil_conditions { get; set; }

        /// <summary>
        /// Gets or sets the soil type.
        /// </summary>
        /// <value>The snc_soil_type column.</value>
        public String snc_soil_type { get; set; }

        /// <summary>
        /// Gets or sets the growth stage.
        /// </summary>
        /// <value>The snc_growth_stage column.</value>
        public String snc_growth_stage { get; set; }

        /// <summary>
        /// Gets or sets the app method.
        /// </summary>
        /// <value>The snc_app_method column.</value>
        public String snc_app_method { get; set; }

        /// <summary>
        /// Gets or sets the date this condition was recorded
        /// </summary>
        /// <value>The snc_recorded_utc column.</value>
        public DateTime? snc_recorded_utc { get; set; }

        /// <summary>
        /// The data model get method.
        /// </summary>
        /// <returns>The SessionCondition object.</returns>
        /// <param name="id">Primary id.</param>
        public IDataModel Get(int id)
        {
            // Always returns null; conditions are looked up by session id.
            return null;
        }

        /// <summary>
        /// Gets theSessionCondition data based on the session id
        /// </summary>
        /// <returns>The SessionCondition object.</returns>
        /// <param name="id">Session Identifier.</param>
        public IDataModel GetBySessionID(long id)
        {
			// Only the first condition of the session is returned, null when it has none.
			List<SessionCondition> sc = Database.Instance.Query<SessionCondition>(
													 "Select * from SessionCondition where snc_ssn_id = ?", id);
            
            if (sc != null && sc.Count > 0)
            {
                return sc[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts the SessionCondition data
        /// </summary>
        public void Insert()
        {
           
			// Assigns a fresh negative snc_id on every insert, overwriting any id set before, so
			// it must run before the row is written.
			snc_id = Database.Instance.GetNextNegativeId("SessionCondition", "snc_id");
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Updates.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Delete.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }
    }
}
