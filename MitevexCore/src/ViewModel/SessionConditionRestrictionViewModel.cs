/*
 * Copies a session's weather and soil condition limits between a SessionConditionRestriction
 * record and editable properties, in both directions. The record is held in a private field. It is
 * filled by the model constructor, by GetBySessionID or by Insert, and is then reused by Update
 * and Delete. Each write path copies the properties back into that record before calling its own
 * Insert or Update. The Display copies are a separate snapshot that FillDisplayValues fills.
 */
using Mitevex.Core.DataModel;
using System;

namespace Mitevex.Core.ViewModel
{
    public class SessionConditionRestrictionViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// This is the record that Insert, Update and Delete act on. It stays null after the
        /// parameterless constructor until a lookup or an Insert sets it.
        /// </summary>
        private IDataModel model { get; set; }

        /// <summary>
        /// No method in this class reads or writes Id. The record key travels in ID instead.
        /// </summary>
        public int Id { get; set; }

        public long ID { get; set; }

        public long SessionID { get; set; }

        public double? MinTemperature { get; set; }

        public double? MaxTemperature { get; set; }

        public double? MinHumidity { get; set; }

        public double? MaxHumidity { get; set; }

        public double? MinSoilTemperature { get; set; }

        public double? MaxSoilTemperature { get; set; }

        public double? MaxWindSpeed { get; set; }

        public string Notes { get; set; }

        public string GrowthStage { get; set; }

        /// <summary>
        /// The three DisplayValue properties always return empty text.
        /// </summary>
        public string DisplayValue1 { get { return string.Empty; } }

        public string DisplayValue2 { get { return string.Empty; } }

        public string DisplayValue3 { get { return string.Empty; } }

        /// <summary>
        /// Each read gives the current time rather than a stored date.
        /// </summary>
        public DateTime? SearchDate { get { return DateTime.Now; } }

        /// <summary>
        /// The Display properties are not copied to or from the record. They change only when
        /// FillDisplayValues runs.
        /// </summary>
        public double? DisplayMinTemperature { get; set; }

        public double? DisplayMaxTemperature { get; set; }

        public double? DisplayMinHumidity { get; set; }

        public double? DisplayMaxHumidity { get; set; }

        public double? DisplayMinSoilTemperature { get; set; }

        public double? DisplayMaxSoilTemperature { get; set; }

        public double? DisplayMaxWindSpeed { get; set; }

        public SessionConditionRestrictionViewModel()
        {
        }

        /// <summary>
        /// Keeping the passed record means a later Update or Delete acts on that same record.
        /// </summary>
        public SessionConditionRestrictionViewModel(IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // A null model or any other IDataModel type makes the cast yield null. The properties
            // are then left as they were, and no error is raised.
            var modelType = model as SessionConditionRestriction;
            if (modelType != null)
            {
                ID = modelType.scr_id;
                SessionID = modelType.scr_ssn_id;
                MinTemperature = modelType.scr_min_temp;
                MaxTemperature = modelType.scr_max_temp;
                MinHumidity = modelType.scr_min_humidity;
                MaxHumidity = modelType.scr_max_humidity;
                MinSoilTemperature = modelType.scr_min_soil_temp;
                MaxSoilTemperature = modelType.scr_max_soil_temp;
                MaxWindSpeed = modelType.scr_max_wind_speed;
                Notes = modelType.scr_notes;
                GrowthStage = modelType.scr_growth_stage;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            // As in ToViewModel, a model of another type is silently left untouched.
            var modelType = model as SessionConditionRestriction;
            if (modelType != null)
            {
                modelType.scr_id = ID;
                modelType.scr_ssn_id = SessionID;
                modelType.scr_min_temp = MinTemperature;
                modelType.scr_max_temp = MaxTemperature;
                modelType.scr_min_humidity = MinHumidity;
                modelType.scr_max_humidity = MaxHumidity;
                modelType.scr_min_soil_temp = MinSoilTemperature;
                modelType.scr_max_soil_temp = MaxSoilTemperature;
                modelType.scr_max_wind_speed = MaxWindSpeed;
                modelType.scr_notes = Notes;
                modelType.scr_growth_stage = GrowthStage;
            }
        }

        /// <summary>
        /// This builds a detached record and does not store it in the model field. A later Insert
        /// therefore does not use it.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var model = new SessionConditionRestriction();
            FromViewModel(model);
            return model;
        }

        public void GetBySessionID(long id)
        {
            // If no restriction exists for the session, model becomes whatever the lookup returns.
            // When that is null, ToViewModel leaves the properties unchanged.
            model = new SessionConditionRestriction().GetBySessionID(id);
            ToViewModel(model);
        }        

        /// <summary>
        /// Restrictions are looked up by session (GetBySessionID), not by an int id.
        /// </summary>
        public void Get(int id)
        {
            throw new NotSupportedException();
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new SessionConditionRestriction();
            }
            // ID is overwritten before the copy, so the inserted record always carries the newly
            // issued scr_id. Any ID set earlier is discarded, even when an existing record is
            // being reused.
            this.ID = Database.Instance.GetNextNegativeId("SessionConditionRestriction", "scr_id");
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // If SessionID still finds no record, the copy is skipped because the cast yields
            // null. The null check below then makes the whole Update do nothing.
            if (model == null)
                model = new SessionConditionRestriction().GetBySessionID(SessionID);
            FromViewModel(model);
            if (model != null)
                model.Update();
        }

        public void Delete()
        {
            // There is no null check here. Calling Delete before any lookup or Insert fails on the
            // null model.
            model.Delete();
        }

        public SessionConditionRestrictionViewModel Clone()
        {
            // Only the limits, notes and growth stage are copied. ID, SessionID, model and the
            // Display values keep their defaults, so the clone belongs to no session until
            // SessionID is set.
            var batchTask = new SessionConditionRestrictionViewModel
            {
                MinTemperature=this.MinTemperature,
                MaxTemperature=this.MaxTemperature,
                MinHumidity=this.MinHumidity,
                MaxHumidity=this.MaxHumidity,
                MinSoilTemperature=this.MinSoilTemperature,
                MaxSoilTemperature=this.MaxSoilTemperature,
                MaxWindSpeed=this.MaxWindSpeed,
                Notes=this.Notes,
                GrowthStage=this.GrowthStage
            };
            return batchTask;
        }
        public bool CheckConditionRestrictionValue()
        {
            bool hasRestrictionValue = false;
            // A limit of zero still counts, because only null is treated as absent. For example,
            // MaxWindSpeed = 0 returns true, while a restriction with only Notes or GrowthStage
            // set returns false.
            if (MinTemperature != null ||MaxTemperature!=null||
                MinHumidity != null || MaxHumidity != null || MinSoilTemperature != null
                || MaxSoilTemperature != null || MaxWindSpeed != null)
            {
                hasRestrictionValue = true;
            }
            return hasRestrictionValue;
        }

        public void FillDisplayValues()
        {
            // This is a one-time snapshot. Later edits to the limits are not reflected until
            // FillDisplayValues is called again.
            this.DisplayMinTemperature = MinTemperature;
            this.DisplayMaxTemperature = MaxTemperature;
            this.DisplayMinHumidity = MinHumidity;
            this.DisplayMaxHumidity = MaxHumidity;
            this.DisplayMinSoilTemperature = MinSoilTemperature;
            this.DisplayMaxSoilTemperature = MaxSoilTemperature;
            this.DisplayMaxWindSpeed = MaxWindSpeed;
        }
    }
}
