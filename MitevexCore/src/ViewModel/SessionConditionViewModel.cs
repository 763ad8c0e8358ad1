/*
 * Carries the weather, soil and application details recorded for one session between a
 * SessionCondition record and the screen. ToViewModel and FromViewModel copy the thirteen fields
 * one for one with no conversions, and Insert, Update and Delete act on the kept data model.
 * GetBySessionID loads the record for a session, and Update falls back to that lookup when no
 * record is held.
 */
using System;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class SessionConditionViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Backing record. Delete uses it directly, so the IDataModel constructor, GetBySessionID
        /// or Insert must set it first.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public long ID { get; set; }
        public long SessionID { get; set; }
        public DateTime? RecordedUTC { get; set; }
        public double? WindDirection { get; set; }
        public double? WindSpeed { get; set; }
        public double? WindGustSpeed { get; set; }
        public string SkyConditions { get; set; }
        public double? Temperature { get; set; }
        public double? Humidity { get; set; }
        public string SoilConditions { get; set; }
        public string SoilType { get; set; }
        public string GrowthStage { get; set; }
        public string AppMethod { get; set; }

        /// <summary>
        /// ISearchable members: the display strings are empty, and SearchDate gives the current
        /// time on every read.
        /// </summary>
        public string DisplayValue1 => string.Empty;
        public string DisplayValue2 => string.Empty;
        public string DisplayValue3 => string.Empty;
        public DateTime? SearchDate => DateTime.Now;

        public SessionConditionViewModel()
        {
            
        }

        public SessionConditionViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // If model is null or not a SessionCondition, nothing is copied and the properties
            // keep their values.
            var item = model as SessionCondition;

            if (item != null)
            {
                ID = item.snc_id;
                SessionID = item.snc_ssn_id;
                RecordedUTC = item.snc_recorded_utc;
                WindDirection = item.snc_wind_direction;
                WindSpeed = item.snc_wind_speed;
                WindGustSpeed = item.snc_wind_gust_speed;
                SkyConditions = item.snc_sky_conditions;
                Temperature = item.snc_temperature;
                Humidity = item.snc_humidity;
                SoilConditions = item.snc_soil_conditions;
                SoilType = item.snc_soil_type;
                GrowthStage = item.snc_growth_stage;
                AppMethod = item.snc_app_method;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var item = model as SessionCondition;
            if (item != null)
            {
                item.snc_id = ID;
                item.snc_ssn_id = SessionID;
                item.snc_recorded_utc = RecordedUTC;
                item.snc_wind_direction = WindDirection;
                item.snc_wind_speed = WindSpeed;
                item.snc_wind_gust_speed = WindGustSpeed;
                item.snc_sky_conditions = SkyConditions;
                item.snc_temperature = Temperature;
                item.snc_humidity = Humidity;
                item.snc_soil_conditions = SoilConditions;
                item.snc_soil_type = SoilType;
                item.snc_growth_stage = GrowthStage;
                item.snc_app_method = AppMethod;
            }
        }

        public IDataModel FromViewModel()
        {
            var item = new SessionCondition();
            FromViewModel(item);
            return item;
        }

        public void Get(int id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Replaces the held record with the session's stored one and refreshes the properties from
        /// it. A null result clears the held record but leaves the properties unchanged.
        /// </summary>
        public void GetBySessionID(long id)
        {
            model = new SessionCondition().GetBySessionID(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new SessionCondition();
            }
            // The id comes from Database.Instance.GetNextNegativeId for the SessionCondition table
            // before mapping, so it is written into the inserted record.
            ID = Database.Instance.GetNextNegativeId("SessionCondition", "snc_id");
            FromViewModel(model);
            model.Insert();
        }
        public void Update()
        {
            // With no record held, the one stored for SessionID is looked up. If none exists,
            // FromViewModel ignores the null and nothing is saved, so Update never creates a
            // record.
            if (model == null)
            {
                model = new SessionCondition().GetBySessionID(SessionID);
            }
            FromViewModel(model);
            if (model != null)
            {
                model.Update();
            }
        }

        public void Delete()
        {
            model.Delete();
        }

        public SessionConditionViewModel Clone()
        {
            // ID, SessionID and the backing model are left unset, so the copy is detached. To
            // store it, set SessionID and call Insert.
            var clone = new SessionConditionViewModel
            {
                RecordedUTC = RecordedUTC,
                WindDirection = WindDirection,
                WindSpeed = WindSpeed,
                WindGustSpeed = WindGustSpeed,
                SkyConditions = SkyConditions,
                Temperature = Temperature,
                Humidity = Humidity,
                SoilConditions = SoilConditions,
                SoilType = SoilType,
                GrowthStage = GrowthStage,
                AppMethod = AppMethod
            };
            return clone;
        }
    }
}
