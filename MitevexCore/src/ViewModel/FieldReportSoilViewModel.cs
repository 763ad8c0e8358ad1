using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FieldReportSoilViewModel : IViewModel, ISearchable
    {
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int FrpId { get; set; }
        public string SoilSampleMethod { get; set; }
        public decimal? SoilTemperature { get; set; }
        public string SoilTemperatureUnit { get; set; }
        public string SoilSampleLocation { get; set; }
        public decimal? GpsLat { get; set; }
        public decimal? GpsLong { get; set; }
        public decimal? MoistureCapacityPercent { get; set; }
        public string MoistureGrade { get; set; }

        //display values
        public string DisplayValue1 => SoilSampleLocation;
        public string DisplayValue2 => MoistureGrade;
        public string DisplayValue3 => SoilTemperature.ToString() + "°" + SoilTemperatureUnit;

        public DateTime? SearchDate => null;


        /// <summary>
        /// Default constructor
        /// </summary>
        public FieldReportSoilViewModel()
        {
            // The grade lookup tables must exist before ToViewModel or FromViewModel translate
            // MoistureGrade, so they are built first in every constructor.
            InitializeDisplayValues();
        }

        /// <summary>
        /// Create a FieldReportSoilViewModel and populates it from it's related model
        /// </summary>
        /// <param name="model"></param>
        public FieldReportSoilViewModel(IDataModel model)
        {
            InitializeDisplayValues();
            this.model = model;
            // The model is stored and then read, so a later Update or Delete acts on this same
            // instance.
            ToViewModel(model);
        }

        /// <summary>
        /// Check if the supplied target FieldReportSoilViewModel has if fields that differ from this instance of FieldReportSoilViewModel
        /// </summary>
        /// <param name="target">A FieldReportSoilViewModel to compare</param>
        /// <returns>Returns true if there are fields that don't match, otherwise false</returns>
        public bool Compare(FieldReportSoilViewModel target)
        {
            // Comparison stops at the first differing field. Id is not compared, so two records
            // that differ only by Id count as equal.
            var diff = false;

            //FrpId
            if (FrpId == target.FrpId)
                diff = false;
            else
                return true;

            //SoilSampleMethod
            if (SoilSampleMethod == target.SoilSampleMethod)
                diff = false;
            else
                return true;

            //SoilTemperature
            if (SoilTemperature == target.SoilTemperature)
                diff = false;
            else
                return true;

            //SoilTemperatureUnit
            if (SoilTemperatureUnit == target.SoilTemperatureUnit)
                diff = false;
            else
                return true;

            //SoilSampleLocation
            if (SoilSampleLocation == target.SoilSampleLocation)
                diff = false;
            else
                return true;

            //GpsLat
            if (GpsLat == target.GpsLat)
                diff = false;
            else
                return true;

            //GpsLong
            if (GpsLong == target.GpsLong)
                diff = false;
            else
                return true;

            //MoistureCapacityPercent
            if (MoistureCapacityPercent == target.MoistureCapacityPercent)
                diff = false;
            else
                return true;

            //MoistureGrade
            if (MoistureGrade == target.MoistureGrade)
                diff = false;
            else
                return true;

            return diff;
        }

        /// <summary>
        /// Create a FieldReportSoilViewModel
        /// </summary>
        /// <returns></returns>
        public FieldReportSoilViewModel Clone()
        {
            // Id and the backing model are not copied. The clone acts as a new record, and calling
            // Update or Delete on it before Insert fails on the null model.
            return new FieldReportSoilViewModel
            {
                FrpId = FrpId,
                SoilSampleMethod = SoilSampleMethod,
                SoilTemperature = SoilTemperature,
                SoilTemperatureUnit = SoilTemperatureUnit,
                SoilSampleLocation = SoilSampleLocation,
                GpsLat = GpsLat,
                GpsLong = GpsLong,
                MoistureCapacityPercent = MoistureCapacityPercent,
                MoistureGrade = MoistureGrade
            };
        }

        /// <summary>
        /// Populate this FieldReportSoilViewModel from it's related model.
        /// </summary>
        /// <param name="model"></param>
        public void ToViewModel(IDataModel model)
        {
            var field_report_soil = model as FieldReportSoil;
            if (field_report_soil != null)
            {
                // Stored grades are translated to the current language for display; null or empty
                // grades pass through unchanged.
                if (!String.IsNullOrEmpty(field_report_soil.frs_moisture_grade))
                    this.MoistureGrade = GetMoistureGradeDisplayValues(field_report_soil.frs_moisture_grade);
                else
                    this.MoistureGrade = field_report_soil.frs_moisture_grade;

                this.Id = field_report_soil.frs_id;
                this.FrpId = field_report_soil.frs_frp_id;
                this.SoilSampleMethod = field_report_soil.frs_soil_sample_method;
                this.SoilTemperature = field_report_soil.frs_soil_temperature;
                this.SoilTemperatureUnit = field_report_soil.frs_soil_temperature_unit;
                this.SoilSampleLocation = field_report_soil.frs_soil_sample_location;
                this.GpsLat = field_report_soil.frs_gps_lat;
                this.GpsLong = field_report_soil.frs_gps_long;
                this.MoistureCapacityPercent = field_report_soil.frs_moisture_capacity_percent;
            }
        }

        /// <summary>
        /// Populate the related model from this FieldReportSoilViewModel.
        /// </summary>
        /// <param name="model"></param>
        public void FromViewModel(IDataModel model)
        {
            var field_report_soil = model as FieldReportSoil;
            if (field_report_soil != null)
            {
                // This rewrites this.MoistureGrade in place to the stored value. Callers that save
                // must translate it back afterwards, as Insert and Update do.
                if (!String.IsNullOrEmpty(this.MoistureGrade))
                    this.MoistureGrade = GetMoistureGradeDBValues(this.MoistureGrade);

                field_report_soil.frs_id = this.Id;
                field_report_soil.frs_frp_id = this.FrpId;
                field_report_soil.frs_soil_sample_method = this.SoilSampleMethod;
                field_report_soil.frs_soil_temperature = this.SoilTemperature;
                field_report_soil.frs_soil_temperature_unit = this.SoilTemperatureUnit;
                field_report_soil.frs_soil_sample_location = this.SoilSampleLocation;
                field_report_soil.frs_moisture_grade = this.MoistureGrade;
                field_report_soil.frs_gps_lat = this.GpsLat;
                field_report_soil.frs_gps_long = this.GpsLong;
                field_report_soil.frs_moisture_capacity_percent = this.MoistureCapacityPercent;
            }
        }

        /// <summary>
        /// Helper function that creates a new FieldReportSoil model
        /// </summary>
        /// <returns>Returns the created model</returns>
        public IDataModel FromViewModel()
        {
            var mdl = new FieldReportSoil();
            FromViewModel(mdl);
            if (!String.IsNullOrEmpty(this.MoistureGrade))
                this.MoistureGrade = GetMoistureGradeDisplayValues(this.MoistureGrade);
            return mdl;
        }

        /// <summary>
        /// Get a FieldReportSoil record by id from the database
        /// </summary>
        /// <param name="Id"></param>
        public void Get(int Id)
        {
            this.model = new FieldReportSoil().Get(Id);
            ToViewModel(this.model);
        }

        /// <summary>
        /// Gets all FieldReportSoil for the specified report Id from the database
        /// </summary>
        /// <param name="reportId">report ID used to get related FieldReportSoil records</param>
        /// <returns>Returns a list containing all FieldReportSoil for the specified report Id</returns>
        public static List<FieldReportSoilViewModel> GetAllByReportId(int reportId)
        {
            return FieldReportSoil.GetByFieldReport(reportId).Select(x => new FieldReportSoilViewModel(x)).ToList();
        }

        /// <summary>
        /// Insert a new FieldReportSoil record in the database
        /// </summary>
        public void Insert()
        {
            //populate the model
            if (this.model == null)
                this.model = new FieldReportSoil();

            // New records get a negative Id from the database helper, which keeps them apart from
            // positive Ids. It is assigned before FromViewModel so the model carries it.
            Id = Database.Instance.GetNextNegativeId("FieldReportSoil", "frs_id");
            FromViewModel(this.model);
            this.model.Insert();

            // This restores the display-language grade after FromViewModel replaced it with the
            // stored value.
            if (!String.IsNullOrEmpty(this.MoistureGrade))
                this.MoistureGrade = GetMoistureGradeDisplayValues(this.MoistureGrade);
        }

        /// <summary>
        /// Updates an existing FieldReportSoil record in the database
        /// </summary>
        public void Update()
        {
            FromViewModel(this.model);
            this.model.Update();

            // As in Insert, this translates the grade back to display text after saving.
            if (!String.IsNullOrEmpty(this.MoistureGrade))
                this.MoistureGrade = GetMoistureGradeDisplayValues(this.MoistureGrade);
        }

        /// <summary>
        /// Deletes the FieldReportSoil record from the database
        /// </summary>
        public void Delete()
        {
            // This fails with a null model when the instance was never loaded or inserted.
            this.model.Delete();
        }


        /// <summary>
        /// This class has lists of fields whose values change when the locale changes.
        /// Create lists and set the current values based on current locale
        /// </summary>
        Dictionary<string, string> MoistureGradeLookUpDBValues;
        Dictionary<string, string> MoistureGradeLookUpDisplayValues;


        /// <summary>
        /// Both tables come from the same index over SoilMoistureRatingsTags and
        /// SoilMoistureRatings, so SoilMoistureRatings must be at least as long. Translations are
        /// taken from the language current at construction; a later language change does not
        /// rebuild them. Duplicate translated tags or ratings make Add throw.
        /// </summary>
        private void InitializeDisplayValues()
        {
            //lookup table for mapping grades values of soil
            if (MoistureGradeLookUpDBValues == null || MoistureGradeLookUpDisplayValues == null)
            {
                MoistureGradeLookUpDBValues = new Dictionary<string, string>();
                MoistureGradeLookUpDisplayValues = new Dictionary<string, string>();

                for (int ndx = 0; ndx < Constants.SoilMoistureRatingsTags.Length; ndx++)
                {
                    MoistureGradeLookUpDBValues.Add(Constants.SoilMoistureRatingsTags[ndx].CoreTranslate(),
                        Constants.SoilMoistureRatings[ndx]);
                    MoistureGradeLookUpDisplayValues.Add(Constants.SoilMoistureRatings[ndx],
                        Constants.SoilMoistureRatingsTags[ndx].CoreTranslate());
                }
            }
        }

        private string GetMoistureGradeDBValues(string txt)
        {
            try
            {
                // An unknown or already-stored value throws KeyNotFoundException, which is caught
                // so the input is returned unchanged. This makes the translation tolerant of
                // values that are already in stored form.
                return MoistureGradeLookUpDBValues[txt];
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                return txt;
            }

        }
        private string GetMoistureGradeDisplayValues(string txt)
        {
            try
            {
                // Values with no entry, such as text that is already translated, are returned
                // unchanged through the catch.
                return MoistureGradeLookUpDisplayValues[txt];
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                return txt;
            }
        }
    }
}
