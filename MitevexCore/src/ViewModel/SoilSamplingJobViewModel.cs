/*
 * Represents one soil sampling job and maps it to and from two FieldGeoFeature records: a target
 * record (fgf_fgt_id 1) whose metadata holds JobInfo JSON and whose data holds GridInfo JSON with
 * the planned points, and a sample record (fgf_fgt_id 2) holding the sampled points. The static
 * finders group records by the JobId in their metadata and pass each one to Get and ToViewModel.
 * FillTraversePathPoints then rebuilds the container's point lists from the stored features.
 * InsertModel and Update go the other way and write the target before the sample record, which
 * copies its metadata and grid settings.
 */
namespace Mitevex.Core.ViewModel
{
    using Mitevex.Core.DataModel;
    using Mitevex.Core.SoilSampling;
    using Mitevex.Core.Util;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Index = Mitevex.Core.SoilSampling.Index;

    /// <summary>
    /// DisplayValue1 to 3 and SearchDate are derived from EndDate, JobName and JobStatus and are
    /// never stored; Get, Insert, Update, Delete, FromViewModel and ToViewModel move data between
    /// this object and its FieldGeoFeature records.
    /// </summary>
    public class SoilSamplingJobViewModel : ISearchable, IViewModel {
        /// <summary>
        /// Names after EditDirection are aliases that share earlier values: Initial and HAS_STARTED
        /// equal Incomplete, InProgress equals StartedSampling, Editing equals EditTargets, and
        /// Attributed and SetupComplete equal EditDirection. There are therefore seven distinct
        /// states, and every switch or comparison treats an alias exactly like its target. JobInfo
        /// is serialized with default Newtonsoft settings, so the stored value is the number, and
        /// reordering members would change what stored jobs mean.
        /// </summary>
        public enum JobState { Incomplete, StartedSampling, Completed, Deleted, Synced, EditTargets, EditDirection, Initial = Incomplete, HAS_STARTED = Incomplete, InProgress = StartedSampling, Editing = EditTargets, Attributed = EditDirection, SetupComplete = EditDirection };
        /// <summary>
        /// Only two distinct values: Field and GRID_JOB equal Grid, and ZONE_JOB equals Zone.
        /// </summary>
        public enum JobTypes { Grid, Zone, Field = Grid, GRID_JOB = Grid, ZONE_JOB = Zone };
        public const char SamplingDepthSeparator = ';';

        public int Id { get; set; }
        public int FldId { get; set; }
        public int CropYear { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string JobName { get; set; }
        public JobTypes JobType { get; set; }
        /// <summary>
        /// Both counters are persisted only through JobInfo in the target record's metadata, and
        /// IsJobModified compares both.
        /// </summary>
        public int NoOfPointCollected { get; set; }
        public int TotalNoToBeSampled { get; set; }
        public JobState JobStatus { get; set; }
        /// <summary>
        /// Holds the working grid, the traverse path and the sampled points; ToViewModel replaces
        /// it with a fresh container, so its point lists stay unfilled until FillTraversePathPoints
        /// runs.
        /// </summary>
        public GridContainerViewModel GridContainerInstance { get; set; }
        /// <summary>
        /// Deserialized copy of the target record's fgf_data; UpdateTargetDataModel refreshes its
        /// rotation, offset, angle, start and next points and features from the container before
        /// serializing it back.
        /// </summary>
        public GridInfo JobGridInfo { get; set; }
        /// <summary>
        /// The type 1 record, set by ToViewModel on load or by Insert for a new job;
        /// UpdateTargetDataModel and FillTraversePathPoints both read it.
        /// </summary>
        private IDataModel TargetDataModel;
        /// <summary>
        /// The type 2 record; it stays null until a sample record is loaded or
        /// UpdateSampleDataModel creates one, and goes back to null when that method deletes it for
        /// having no sampled points.
        /// </summary>
        private IDataModel SampleDataModel;
        /// <summary>
        /// Created lazily with default values by InitializeJsonSetting and passed to every GridInfo
        /// serialization and deserialization.
        /// </summary>
        private JsonSerializerSettings setting;
        /// <summary>
        /// Last known GridInfo JSON of the target record, set on load and after each
        /// UpdateTargetDataModel; clearDatabaseFeatures and getListOfFeatures work on this string,
        /// not on the record.
        /// </summary>
        private string FeatureJson;
        /// <summary>
        /// GUID stored in the metadata of both records of a job; the finders use it to merge a
        /// target and a sample record into one view model.
        /// </summary>
        private string JobId;
        public string DisplayValue1
        {
            get
            {
                // Empty when there is no end date; otherwise short weekday, abbreviated month
                // followed by a period, and two-digit day, formatted in the current culture.
                if (EndDate.HasValue)
                {
                    return EndDate.Value.ToString("ddd, MMM. dd");
                }
                return string.Empty;
            }
        }

        public string DisplayValue2
        {
            get
            {
                // Falls back to the translated generic label only for a null or empty name; the
                // constructor sets a non-empty default.
                return string.IsNullOrEmpty(JobName) ? "soilSamplingJob".CoreTranslate() : JobName;
            }
        }

        public string DisplayValue3
        {
            get
            {
                // Goes through IsJobIncomplete, so Deleted and Synced jobs display as complete.
                return IsJobIncomplete ? "incomplete".CoreTranslate() : "complete".CoreTranslate();
            }
        }

        public DateTime? SearchDate
        {
            get
            {
                return EndDate;
            }
        }

        public int ZoneId { get; set; }
        /// <summary>
        /// One entry per parsed depth range, filled by UpdateDisplayValuesUsingDbValues; the
        /// WithUnits list holds the same text with the translated unit word appended.
        /// </summary>
        public List<string> DisplaySamplingDepths{ get; set; }
        public List<string> DisplaySamplingDepthsWithUnits { get; set; }
        public bool ShowZoneLabel { get; set; } = true;
        public bool ShowGrid { get; set; } = true;

        public SoilSamplingJobViewModel(int FieldId)
        {
            // The crop year comes from the shared ViewModelBag, so a new job belongs to whichever
            // crop year is selected when it is constructed.
            CropYear = ViewModelBag.CropYear;
            FldId = FieldId;
            JobStatus = JobState.Incomplete;
            JobType = JobTypes.Grid;
            NoOfPointCollected = 0;
            TotalNoToBeSampled = 0;
            // Both dates start at the current time, which gives UpdateTargetDataModel an EndDate
            // to read through .Value.
            StartDate = DateTime.Now;
            EndDate = DateTime.Now;
            JobName = "Soil Sampling Job";
            // A new GUID per constructed instance; loading a stored job overwrites it with the
            // stored JobId in ToViewModel.
            JobId = Guid.NewGuid().ToString();
            GridContainerInstance = new GridContainerViewModel(FieldId);
            JobGridInfo = new GridInfo();

            //get base grid setting while initializing the object
            GridSettingsViewModel gridData = new GridSettingsViewModel();
            // Runs last, after every default above is set, so anything CopyFromGridSettings writes
            // onto this job replaces those defaults.
            gridData.Get(1);
            gridData.CopyFromGridSettings(this);
        }

        /// <summary>
        /// Order matters: Insert creates the target record object and assigns the new Id,
        /// FromViewModel copies that Id and the identity fields into it, UpdateTargetDataModel
        /// fills its metadata and data JSON, and only then is the record inserted. No sample record
        /// is written here; UpdateSampleDataModel creates it during Update once sampled points
        /// exist.
        /// </summary>
        public void InsertModel()
        {
            Insert();
            this.FromViewModel(this.TargetDataModel);
            this.UpdateTargetDataModel();
            this.TargetDataModel.Insert();
        }

        /// <summary>
        /// Shape of the JSON in fgf_meta_data; both records of a job carry identical text because
        /// UpdateSampleDataModel copies it from the target.
        /// </summary>
        public class JobInfo
        {
            public int NoOfPointsCollected { get; set; }
            public int TotalPointsToBeSampled { get; set; }
            public JobState JobStatus { get; set; }
            public JobTypes JobType { get; set; }
            public DateTime JobEndDate { get; set; }
            public string JobId { get; set; }
        }

        /// <summary>
        /// Shape of the JSON in fgf_data. The target record keeps the planned points in
        /// FeatureCollection, and the sample record reuses the same settings with FeatureCollection
        /// replaced by the sampled points.
        /// </summary>
        public class GridInfo
        {
            public FeatureCollection FeatureCollection { get; set; }
            public string GridSize { get; set; }
            public string GridTypeId { get; set; }
            public bool ContinousSampling { get; set; }
            public string SampleIdFormat { get; set; }
            public string SamplingDepth { get; set; }
            public string SamplingDepthUnit { get; set; }
            public string AlphaNumericStartPoint { get; set; }
            public string SamplingOption { get; set; }
            public string SamplingStartPoint { get; set; }
            public string LastJobEndPoint { get; set; }
            public double GridRotation { get; set; }
            public double GridOffset { get; set; }
            public double GridAngle { get; set; }
            public GridPoint startPoint { get; set; }
            public GridPoint nextPoint { get; set; }
            public int ZoneId { get; set; }
            public GridInfo Clone()
            {
                // MemberwiseClone is shallow: the clone shares the FeatureCollection, startPoint
                // and nextPoint objects with the original, so changes made inside those objects
                // show through both copies, while assigning a new object affects only one.
                return this.MemberwiseClone() as GridInfo;
            }
        }

        /// <summary>
        /// Every collection written by this class has type "FeatureCollection".
        /// </summary>
        public class FeatureCollection
        {
            public string type { get; set; }
            public List<Feature> features { get; set; }
        }

        public class Feature
        {
            public string type { get; set; }
            public LineStringGeometry geometry { get; set; }
            public Properties properties { get; set; }
        }

        /// <summary>
        /// Every feature written by this class sets type to "Point" and a two-element coordinates
        /// array ordered [longitude, latitude]; readers swap the order back when building a
        /// GridPoint.
        /// </summary>
        public class LineStringGeometry
        {
            public string type { get; set; }
            public double[] coordinates { get; set; }
        }

        public class GridSampledPointData
        {

            public double lon { get; set; }
            public double lat { get; set; }

            public GridSampledPointData()
            {

            }

            public GridSampledPointData(double lat, double lon)
            {
                this.lat = lat;
                this.lon = lon;
            }

            public bool isSamePoint(double lat, double lon)
            {
                // Exact comparison with no tolerance, so 45.0000001 and 45.0 differ.
                // double.CompareTo treats NaN as equal to NaN, so two NaN coordinates count as the
                // same point, unlike with ==.
                if (this.lat.CompareTo(lat) == 0)
                {
                    if (this.lon.CompareTo(lon) == 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Per-point attributes stored with each feature. attributeId is the marker title that
        /// ParseAttributeId splits into zone code and title, rowNumber and columnNumber are -1 for
        /// a point with no grid index, and ZoneDetailId is written as null for 0 and read back as
        /// 0.
        /// </summary>
        public class Properties
        {
            public string attributeId { get; set; }
            public int pointOrderNumber { get; set; }
            public int gridOrderNumber { get; set; }

            public int rowNumber { get; set; }
            public int columnNumber { get; set; }
            public GridPoint.State CurrentState { get; set; }
            public int? ZoneDetailId { get; set; }
        }

        public bool IsJobIncomplete
        {
            get
            {
                // True for Incomplete, StartedSampling, EditTargets and EditDirection, including
                // their aliases; false for Completed, Deleted and Synced.
                var isInComplete = false;
                if (JobState.Incomplete == JobStatus || JobState.StartedSampling == JobStatus ||
                    JobState.EditTargets == JobStatus || JobState.EditDirection == JobStatus)
                {
                    isInComplete = true;
                }
                return isInComplete;
            }
        }

        /// <summary>
        /// Expects comma-separated ranges of two inch depths joined by '-', such as "0-6,6-12".
        /// With imperial display this yields "0 - 6" and "6 - 12" plus the translated inches word;
        /// with metric each bound is converted to centimetres through Unit.Convert first. A range
        /// without '-' is skipped, and a null or empty value leaves both lists empty.
        /// </summary>
        private void UpdateDisplayValuesUsingDbValues(string value)
        {
            DisplaySamplingDepths = new List<string>();
            DisplaySamplingDepthsWithUnits = new List<string>();
            if (!string.IsNullOrEmpty(value))
            {
                var samplingDepth = string.Empty;
                AccountSettingsViewModel accountSettings = new AccountSettingsViewModel();
                accountSettings.GetAllSettings(ViewModelBag.AccountId);
                // DepthMetric is nullable: true gives metric, while false and null both give
                // imperial, because negating null yields null and the ?? then picks true.
                var isImperialUnits = !accountSettings.DepthMetric ?? true;
                try
                {
                    List<string> samplingDepths = value.Split(',').ToList();
                    DisplaySamplingDepths = new List<string>();
                    foreach (var depthSet in samplingDepths)
                    {
                        var values = depthSet.Split('-');
                        // Only the first two parts are used, so "0-6-12" is shown as 0 - 6.
                        if (values.Count() > 1)
                        {
                            samplingDepth = string.Empty;
                            if (isImperialUnits)
                            {
                                samplingDepth = values[0].GetCultureVariantString() + " - " + values[1].GetCultureVariantString();
                                DisplaySamplingDepthsWithUnits.Add(samplingDepth + " " + "inches".CoreTranslate());
                            }
                            else
                            {
                                var depth1 = Unit.Convert("inches", "cm", values[0].GetCultureVariantString().ToDecimal());
                                var depth2 = Unit.Convert("inches", "cm", values[1].GetCultureVariantString().ToDecimal());
                                samplingDepth = depth1.ToString() + " - " + depth2.ToString();
                                DisplaySamplingDepthsWithUnits.Add(samplingDepth + " " + "centimetersAbbr".CoreTranslate());
                            }
                            DisplaySamplingDepths.Add(samplingDepth);
                        }
                    }
                }
                catch (Exception e)
                {
                    // On any exception the code falls back to a single 0 to 12 inch range. Entries
                    // added before the failure stay in both lists, and JobGridInfo.SamplingDepth
                    // is overwritten with the fallback display text, which the next
                    // UpdateTargetDataModel serializes.
                    BraverixLogger.DefaultLogger.LogException(e);
                    //taking default 0-12 values 
                    if (isImperialUnits)
                    {
                        samplingDepth ="0 - 12";
                        DisplaySamplingDepthsWithUnits.Add(samplingDepth + " " + "inches".CoreTranslate());
                    }
                    else
                    {
                        var depth1 = Unit.Convert("inches", "cm", 0);
                        var depth2 = Unit.Convert("inches", "cm", 12);
                        samplingDepth = depth1.ToString() + " - " + depth2.ToString();
                        DisplaySamplingDepthsWithUnits.Add(samplingDepth + " " + "centimetersAbbr".CoreTranslate());
                    }
                    DisplaySamplingDepths.Add(samplingDepth);
                    this.JobGridInfo.SamplingDepth = samplingDepth;
                }
            }
        }

        public bool IsJobModified()
        {
            // The comparison copy is loaded by the Id of ViewModelBag.CurrentSoilSamplingJob, not
            // by this.Id, through GetByJobId, which also uses the field and crop year held in
            // ViewModelBag. The result is true at the first difference in counts, sampling option,
            // number of sampled points or any sampled point; the traverse path itself is never
            // compared.
            var dbVersion = GetByJobId(ViewModelBag.CurrentSoilSamplingJob.Id);
            // the number of samples taken has changed
            if (dbVersion.NoOfPointCollected != this.NoOfPointCollected)
            {
                return true;
            }

            // the total number of samples planned has changed
            if (dbVersion.TotalNoToBeSampled != this.TotalNoToBeSampled)
            {
                return true;
            }

            // the SamplingOption has changed
            if (dbVersion.JobGridInfo.SamplingOption != this.JobGridInfo.SamplingOption)
            {
                return true;
            }

            // the number of sample points has changed
            if (dbVersion.GridContainerInstance.SampledPoints.Count != this.GridContainerInstance.SampledPoints.Count)
            {
                return true;
            }

            // check every single sample point for changes
            for (var i = 0; i < GridContainerInstance.SampledPoints.Count; i++)
            {
                var newSamplePoint = GridContainerInstance.SampledPoints[i];
                // A null CurrentIndex means the point has no grid cell. Such points are matched by
                // Title among database points that also lack an index, and only their coordinates
                // are compared, exactly, so any tiny shift counts.
                if (newSamplePoint.CurrentIndex == null)
                {
                    // this sample point is outside the target zone
                    var dbSamplePoint = dbVersion.GridContainerInstance.SampledPoints.Find(
                        obj => obj.Title == newSamplePoint.Title &&
                               obj.CurrentIndex == null
                    );
                    if (dbSamplePoint == null)
                    {
                        return true;
                    }
                    if (!dbSamplePoint.Latitude.Equals(newSamplePoint.Latitude))
                    {
                        return true;
                    }
                    if (!dbSamplePoint.Longitude.Equals(newSamplePoint.Longitude))
                    {
                        return true;
                    }
                }
                else
                {
                    // this sample point is inside the target zone and has rows/cols assigned
                    var dbSamplePoint = dbVersion.GridContainerInstance.SampledPoints.Find(
                        obj => obj.CurrentIndex != null &&
                               obj.CurrentIndex.RowNumber == newSamplePoint.CurrentIndex.RowNumber &&
                               obj.CurrentIndex.ColNumber == newSamplePoint.CurrentIndex.ColNumber
                    );
                    if (dbSamplePoint != null)
                    {
                        // we have a corresponding old sample point
                        if (dbSamplePoint.CurrentState != newSamplePoint.CurrentState)
                        {
                            return true;
                        }
                        if (dbSamplePoint.Title != newSamplePoint.Title)
                        {
                            return true;
                        }
                        if (!dbSamplePoint.Latitude.Equals(newSamplePoint.Latitude))
                        {
                            return true;
                        }
                        if (!dbSamplePoint.Longitude.Equals(newSamplePoint.Longitude))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            // no meaningful change occurred. return false
            return false;
        }

        public void FillTraversePathPoints()
        {
            // Rebuilds TraversePathPoints from the target record and, when a sample record is
            // loaded, SampledPoints from the sample record. It reads the records' fgf_data, not
            // FeatureJson or JobGridInfo, so unsaved edits are not reflected. Get must have loaded
            // the records first, as GetByJobId ensures.
            var jobFeatures = JsonConvert.DeserializeObject<GridInfo>((TargetDataModel as FieldGeoFeature).fgf_data, setting).FeatureCollection.features;
            GridContainerInstance.TraversePathPoints = new List<GridPoint>();
            foreach (Feature feat in jobFeatures)
            {
                double[] coordinates = feat.geometry.coordinates;
                // Stored coordinates are [longitude, latitude], so index 1, the latitude, is
                // passed first.
                GridPoint gp = new GridPoint(coordinates[1], coordinates[0]);
                gp.CurrentState = feat.properties.CurrentState;
                // For example, "A-12" splits into zone code "A" and title "12".
                var attrIds = PropertiesExtension.ParseAttributeId(feat.properties.attributeId);
                gp.ZoneCode = attrIds.Item1;
                gp.Title = attrIds.Item2;
                gp.PointOrderNumber = feat.properties.pointOrderNumber;
                gp.GridOrderNumber = feat.properties.gridOrderNumber;
                // Traverse path points always get an Index, even when the stored row and column
                // are -1; only sampled points below map -1 to null.
                gp.CurrentIndex = new Index(feat.properties.rowNumber, feat.properties.columnNumber);
                // A null ZoneDetailId becomes 0, mirroring the writers that store 0 as null.
                gp.ZoneDetailId = feat.properties.ZoneDetailId.GetValueOrDefault();
                GridContainerInstance.TraversePathPoints.Add(gp);
            }

            // Without a sample record, SampledPoints is left as it is rather than replaced.
            if (SampleDataModel != null)
            {
                GridContainerInstance.SampledPoints = new List<GridPoint>();

                var sampleFeatures = JsonConvert.DeserializeObject<GridInfo>((SampleDataModel as FieldGeoFeature).fgf_data, setting).FeatureCollection.features;

                foreach (Feature feat in sampleFeatures) {
                    // Features without geometry are skipped before their coordinates are read.
                    if (feat.geometry != null)
                    {
                        double[] coordinates = feat.geometry.coordinates;
                        GridPoint gp = new GridPoint(coordinates[1], coordinates[0]);
                        gp.CurrentState = feat.properties.CurrentState;
                        var attrIds = PropertiesExtension.ParseAttributeId(feat.properties.attributeId);
                        gp.ZoneCode = attrIds.Item1;
                        gp.Title = attrIds.Item2;
                        gp.PointOrderNumber = feat.properties.pointOrderNumber;
                        gp.GridOrderNumber = feat.properties.gridOrderNumber;
                        // Row and column both -1 is the marker the writers use for a point without
                        // an index, so it becomes a null CurrentIndex, which IsJobModified relies
                        // on to tell points outside the grid apart.
                        if (feat.properties.rowNumber == -1 && feat.properties.columnNumber == -1)
                        {
                            gp.CurrentIndex = null;
                        }
                        else
                        {
                            gp.CurrentIndex = new Index(feat.properties.rowNumber, feat.properties.columnNumber);
                        }
                        gp.ZoneDetailId = feat.properties.ZoneDetailId.GetValueOrDefault();
                        GridContainerInstance.SampledPoints.Add(gp);
                    }
                }
            }

        }
        public void clearDatabaseFeatures()
        {
            // Drops the feature collection from FeatureJson through a deserialize and serialize
            // round trip; the records and JobGridInfo are untouched, so getListOfFeatures returns
            // an empty list until the next load or UpdateTargetDataModel.
            GridInfo jobInfo = JsonConvert.DeserializeObject<GridInfo>(FeatureJson, setting);
            jobInfo.FeatureCollection = null;
            FeatureJson = JsonConvert.SerializeObject(jobInfo, setting);
        }

        public List<Feature> getListOfFeatures()
        {
            // Parses FeatureJson on every call, so the returned list is a new copy, and changing
            // it does not touch the stored JSON.
            GridInfo jobInfo = JsonConvert.DeserializeObject<GridInfo>(FeatureJson, setting);
            if(jobInfo.FeatureCollection==null){
                return new List<Feature>();
            }
            return jobInfo.FeatureCollection.features;
        }

        /// <summary>
        /// Gets the incomplete soil sampling job count.
        /// </summary>
        /// <returns>The incomplete soil sampling job count.</returns>
        /// <param name="fieldId">Field identifier.</param>
        /// <param name="cropYear">Crop year.</param>
        public static int GetIncompleteSoilSamplingJobCount(int fieldId, int cropYear)
        {
            // Counts distinct JobIds among type 1 and type 2 records whose metadata status is not
            // Completed, so Deleted and Synced jobs count too. Records are grouped exactly as in
            // GetAllByFieldId, and each is still loaded through Get even though only the count is
            // returned.
            List<SoilSamplingJobViewModel> jobList = new List<SoilSamplingJobViewModel>();

            List<FieldGeoFeature> datamodels = new FieldGeoFeature().GetByFieldId(fieldId, cropYear);
            if (datamodels != null)
            {
                // fgf_fgt_id 1 is a job's target record and 2 its sample record; other feature
                // types on the field are ignored.
                var filteredSamplingJobList = datamodels.FindAll(obj => obj.fgf_fgt_id == 1 || obj.fgf_fgt_id == 2);
                foreach (FieldGeoFeature model in filteredSamplingJobList)
                {
                    // Metadata is read with default settings, matching how UpdateTargetDataModel
                    // writes it.
                    var jobInfo = JsonConvert.DeserializeObject<JobInfo>(model.fgf_meta_data);
                    if (jobInfo.JobStatus != JobState.Completed)
                    {
                        // A job stored as two records is counted once: the second record finds the
                        // view model created for the first.
                        var soilSamplingJob = jobList.Find(obj => obj.JobId.Equals(jobInfo.JobId));
                        if ( soilSamplingJob == null)
                        {
                            soilSamplingJob = new SoilSamplingJobViewModel(model.fgf_fld_id);
                            jobList.Add(soilSamplingJob);
                        }
                        soilSamplingJob.Get(model.fgf_id);
                    }
                }
            }
            return jobList.Count;
        }

        /// <summary>
        /// Gets all by field identifier.
        /// </summary>
        /// <returns>The all by field identifier.</returns>
        /// <param name="fieldId">Field identifier.</param>
        /// <param name="cropYear">Crop year.</param>
        public static List<SoilSamplingJobViewModel> GetAllByFieldId(int fieldId, int cropYear)
        {
            // Returns one view model per distinct JobId, in the order each job's first record
            // appears. Every record goes through Get, which routes it by type, so a job with both
            // records ends up with both TargetDataModel and SampleDataModel set. Point lists stay
            // unfilled; GetByJobId shows the FillTraversePathPoints call that fills them.
            List<SoilSamplingJobViewModel> jobList = new List<SoilSamplingJobViewModel>();
            List<FieldGeoFeature> datamodels = new FieldGeoFeature().GetByFieldId(fieldId, cropYear);
            if (datamodels != null)
            {
                var filteredSamplingJobList = datamodels.FindAll(obj => obj.fgf_fgt_id == 1 || obj.fgf_fgt_id == 2);

                if (filteredSamplingJobList != null)
                {
                    foreach (FieldGeoFeature model in filteredSamplingJobList)
                    {
                        var jobInfo = JsonConvert.DeserializeObject<JobInfo>(model.fgf_meta_data);
                        var soilSamplingJob = jobList.Find(obj => obj.JobId.Equals(jobInfo.JobId));
                        if (soilSamplingJob == null)
                        {
                            // The constructor runs its full default setup, including the grid
                            // settings load, before Get overwrites the stored fields.
                            soilSamplingJob = new SoilSamplingJobViewModel(model.fgf_fld_id);
                            jobList.Add(soilSamplingJob);
                        }
                        soilSamplingJob.Get(model.fgf_id);

                    }
                }

            }
            return jobList;
        }

        public static SoilSamplingJobViewModel GetByJobId(int jobId)
        {
            // Matches on Id, which ToViewModel takes from the target record's fgf_id, within the
            // field and crop year held in ViewModelBag; Find yields null when no job there has
            // that Id.
            var ssj = GetAllByFieldId(ViewModelBag.FieldDetailId,ViewModelBag
                            .CropYear).Find(obj => obj.Id == jobId);
            // Fills both point lists, since the finder leaves them unfilled.
            ssj.FillTraversePathPoints();
            return ssj;
        }


        public IDataModel FromViewModel()
        {
            // Produces a new, unsaved target record carrying only the identity fields; its
            // metadata and data JSON stay unset.
            IDataModel model = new FieldGeoFeature();
            this.FromViewModel(model);
            return model;
        }
        public void Get(int Id)
        {
            // Loads one record by fgf_id; calling it for both records of a job fills both the
            // target and the sample side.
            this.ToViewModel(new FieldGeoFeature().Get(Id));
        }
        public void Insert()
        {
            // Reuses an already loaded target record; nothing is written to the database until
            // InsertModel calls TargetDataModel.Insert.
            if (this.TargetDataModel == null)
            {
                this.TargetDataModel = new FieldGeoFeature();
            }
            // The new Id comes from Database.GetNextNegativeId for the fgf_id column of
            // FieldGeoFeature.
            this.Id = Mitevex.Core.DataModel.Database.Instance.GetNextNegativeId("FieldGeoFeature", "fgf_id");
        }
        public void FromViewModel(IDataModel model)
        {
            // Always marks the record as a target record (type 1) and leaves any model that is not
            // a FieldGeoFeature untouched.
            FieldGeoFeature geo = model as FieldGeoFeature;
            if (geo != null)
            {
                geo.fgf_id = this.Id;
                geo.fgf_fgt_id = 1;
                geo.fgf_crop_year = this.CropYear;
                geo.fgf_fld_id = this.FldId;
                geo.fgf_name = this.JobName;
            }
        }
        public void ToViewModel(IDataModel model)
        {
            try
            {
                FieldGeoFeature feature = model as FieldGeoFeature;
                // The record type decides the side: type 1 fills every job field from the record
                // and its JSON, and any other type is only kept as SampleDataModel.
                if (feature.fgf_fgt_id == 1)
                { //TargetDataModel
                    this.TargetDataModel = feature;
                    if (feature != null)
                    {
                        this.Id = feature.fgf_id;
                        this.CropYear = feature.fgf_crop_year;
                        this.FldId = feature.fgf_fld_id;
                        this.JobName = feature.fgf_name;
                        this.FeatureJson = feature.fgf_data;
                    }
                    // Ensures setting exists before GridInfo is deserialized with it.
                    InitializeJsonSetting();
                    JobInfo jobInfo = JsonConvert.DeserializeObject<JobInfo>(feature.fgf_meta_data);
                    this.NoOfPointCollected = jobInfo.NoOfPointsCollected;
                    this.TotalNoToBeSampled = jobInfo.TotalPointsToBeSampled;
                    this.JobStatus = jobInfo.JobStatus;
                    this.JobType = jobInfo.JobType;
                    this.EndDate = jobInfo.JobEndDate;
                    this.JobId = jobInfo.JobId;
					this.JobGridInfo = JsonConvert.DeserializeObject<GridInfo>(feature.fgf_data, setting);
                    // Rebuilds both display depth lists from the stored SamplingDepth string.
                    UpdateDisplayValuesUsingDbValues(this.JobGridInfo.SamplingDepth);
                    // A fresh container drops any loaded point lists; only the grid geometry
                    // stored in GridInfo is copied onto it, and ZoneId is restored from the same
                    // JSON.
                    GridContainerInstance = new GridContainerViewModel(FldId);
                    GridContainerInstance.GridAngle = this.JobGridInfo.GridAngle;
                    GridContainerInstance.GridOffset = this.JobGridInfo.GridOffset;
                    GridContainerInstance.GridRotationAngle = this.JobGridInfo.GridRotation;
                    GridContainerInstance.startPoint = this.JobGridInfo.startPoint;
                    GridContainerInstance.nextPoint = this.JobGridInfo.nextPoint;
                    ZoneId = JobGridInfo.ZoneId;
                }
                else
                { //SampleDataModel
                    // Sample records are only kept here; FillTraversePathPoints reads their points
                    // later, and since this branch leaves the container alone, the order of target
                    // and sample records does not matter.
                    var newModel = feature;
                    this.SampleDataModel = newModel;
                }
            }
            catch (Exception e)
            {
                // Any exception during load is logged and swallowed, so a failing record can leave
                // the view model partly filled from it.
                BraverixLogger.DefaultLogger.WriteLine(e);
            }
        }
        private void UpdateTargetDataModel()
        {
            // Writes the metadata and GridInfo JSON of the target record from current state
            // without saving the record; EndDate is read with .Value, so it must hold a value.
            var geo = this.TargetDataModel as FieldGeoFeature;
            JobInfo jobInfo = new JobInfo()
            {
                NoOfPointsCollected = this.NoOfPointCollected,
                TotalPointsToBeSampled = this.TotalNoToBeSampled,
                JobStatus = this.JobStatus,
                JobType = this.JobType,
                JobEndDate = this.EndDate.Value,
                JobId = this.JobId,
            };
            geo.fgf_meta_data = JsonConvert.SerializeObject(jobInfo);

            // Grid geometry flows back from the container here so ToViewModel can restore it on
            // the next load.
            JobGridInfo.GridRotation = GridContainerInstance.GridRotationAngle;
            JobGridInfo.GridOffset = GridContainerInstance.GridOffset;
            JobGridInfo.GridAngle = GridContainerInstance.GridAngle;

            FeatureCollection featureCollection = new FeatureCollection();
            featureCollection.type = "FeatureCollection";
            featureCollection.features = new List<Feature>();
            InitializeJsonSetting();
            // The saved points depend on status: during setup and editing they come from the grid,
            // once sampling has started from the traverse path, and Deleted or Synced save an
            // empty collection.
            switch (JobStatus)
            {
                case JobState.EditDirection:
                case JobState.Incomplete:
                case JobState.EditTargets:
                    // direction edits of non-grid jobs are saved from the traverse path and the new zone points
                    if (JobStatus != JobState.EditDirection || JobType == JobTypes.Grid)
                    {
                        // Without grid objects nothing is added and startPoint and nextPoint keep
                        // their previous values, so an empty collection is saved.
                        if (GridContainerInstance.TotalGridObjects != null)
                        {
                            var gridObjects = this.GridContainerInstance.TotalGridObjects;
                            for (int row = 0; row < gridObjects.GetLength(0); row++)
                            {
                                var colSize = gridObjects.GetLength(1);
                                for (int col = 0; col < colSize; col++)
                                {
                                    var gridPoints = gridObjects[row, col].GridPoints;
                                    // pointOrderNumber restarts at 0 in each cell and skips
                                    // invisible points: a cell holding visible, invisible, visible
                                    // points numbers them 0 and 1.
                                    var counter = 0;
                                    foreach (GridPoint samplePoint in gridPoints)
                                    {
                                        if (samplePoint.CurrentState == GridPoint.State.Invisible)
                                        {
                                            continue;
                                        }
                                        var coordinates = new double[] { samplePoint.Longitude, samplePoint.Latitude };
                                        var feature = new Feature()
                                        {
                                            type = "Feature",
                                            geometry = new LineStringGeometry()
                                            {
                                                type = "Point",
                                                coordinates = coordinates
                                            },
                                            properties = new Properties()
                                            {
                                                attributeId = samplePoint.DisplayMarkerTitle,
                                                pointOrderNumber = counter,
                                                gridOrderNumber = samplePoint.GridOrderNumber,
                                                rowNumber = samplePoint.CurrentIndex?.RowNumber ?? -1,
                                                columnNumber = samplePoint.CurrentIndex?.ColNumber ?? -1,
                                                CurrentState = samplePoint.CurrentState,
                                                ZoneDetailId = (samplePoint.ZoneDetailId == 0) ? null : samplePoint.ZoneDetailId,
                                            },
                                        }
                                        ;
                                        featureCollection.features.Add(feature);
                                        counter++;
                                    }
                                }
                            }
                            // Start and next points are refreshed only in this branch.
                            JobGridInfo.startPoint = GridContainerInstance.startPoint;
                            JobGridInfo.nextPoint = GridContainerInstance.nextPoint;
                        }
                    }
                    else if (JobType == JobTypes.Zone)
                    {
                        // Keeps the current traverse path in order, then appends points in state
                        // NewPoint that are not already on the path, sorted by GridOrderNumber;
                        // all keep their own PointOrderNumber instead of a counter.
                        List<GridPoint> traversePathPointsToSave = new List<GridPoint>();
                        traversePathPointsToSave.AddRange(GridContainerInstance.TraversePathPoints);

                        // Add the points in the zone as new points
                        GridObject[,] gridObjects = GridContainerInstance.TotalGridObjects;
                        // Get all the points in the grid obj
                        List<GridPoint> newPointsToSave = new List<GridPoint>();
                        // GetUpperBound is inclusive, hence <= in both loops.
                        int maxRows = gridObjects.GetUpperBound(0);
                        int maxCols = gridObjects.GetUpperBound(1);
                        for(int row = gridObjects.GetLowerBound(0); row <= maxRows; row++){
                            for(int col = gridObjects.GetLowerBound(1); col <= maxCols; col++){
                                GridObject grid = gridObjects[row, col];
                                newPointsToSave.AddRange(
                                    grid.GridPoints.Where(
                                        x => x.CurrentState == GridPoint.State.NewPoint
                                        && !GridContainerInstance.TraversePathPoints.Contains(x) // Make sure we don't double save a point
                                    )
                                );
                            }
                        }
                        // Order the points
                        newPointsToSave = newPointsToSave.OrderBy(x => x.GridOrderNumber).ToList();
                        traversePathPointsToSave.AddRange(newPointsToSave);
                        foreach (GridPoint samplePoint in traversePathPointsToSave)
                        {
                            var coordinates = new double[] { samplePoint.Longitude, samplePoint.Latitude };
                            var feature = new Feature()
                            {
                                type = "Feature",
                                geometry = new LineStringGeometry()
                                {
                                    type = "Point",
                                    coordinates = coordinates
                                },
                                properties = new Properties()
                                {
                                    attributeId = samplePoint.DisplayMarkerTitle,
                                    pointOrderNumber = samplePoint.PointOrderNumber,
                                    gridOrderNumber = samplePoint.GridOrderNumber,
                                    rowNumber = samplePoint.CurrentIndex?.RowNumber ?? -1,
                                    columnNumber = samplePoint.CurrentIndex?.ColNumber ?? -1,
                                    CurrentState = samplePoint.CurrentState,
                                    ZoneDetailId = (samplePoint.ZoneDetailId == 0) ? null : samplePoint.ZoneDetailId,
                                },
                            };
                            featureCollection.features.Add(feature);
                        }
                    }
                    break;
                case JobState.StartedSampling:
                case JobState.Completed:
                    // After sampling starts the grid is not consulted; the traverse path held in
                    // the container is saved with each point's own order numbers.
                    foreach (GridPoint samplePoint in GridContainerInstance.TraversePathPoints)
                    {
                        var coordinates = new double[] { samplePoint.Longitude, samplePoint.Latitude };
                        var feature = new Feature()
                        {
                            type = "Feature",
                            geometry = new LineStringGeometry()
                            {
                                type = "Point",
                                coordinates = coordinates
                            },
                            properties = new Properties()
                            {
                                attributeId = samplePoint.DisplayMarkerTitle,
                                pointOrderNumber = samplePoint.PointOrderNumber,
                                gridOrderNumber = samplePoint.GridOrderNumber,
                                rowNumber = samplePoint.CurrentIndex?.RowNumber ?? -1,
                                columnNumber = samplePoint.CurrentIndex?.ColNumber ?? -1,
                                CurrentState = samplePoint.CurrentState,
                                ZoneDetailId = (samplePoint.ZoneDetailId == 0) ? null : samplePoint.ZoneDetailId,
                            },
                        }
                        ;
                        featureCollection.features.Add(feature);
                    }
                    break;
                default:
                    break;
            } // end switch(JobStatus)

            // Features and zone id share the same JSON, and FeatureJson is kept equal to what was
            // just written.
            JobGridInfo.FeatureCollection = featureCollection;
            JobGridInfo.ZoneId = this.ZoneId;
            geo.fgf_data = JsonConvert.SerializeObject(JobGridInfo, setting);
            FeatureJson = geo.fgf_data;
        }

        /// <summary>
        /// Mirrors the sampled points into the type 2 record. It reads the target record's metadata
        /// and fgf_data, so UpdateTargetDataModel must run first, as Update ensures.
        /// </summary>
        private void UpdateSampleDataModel()
        {
            // remove the sample points when there are no points in grid container.
            if (GridContainerInstance.SampledPoints.Count == 0)
            {
                // With no sampled points an existing sample record is deleted at once and
                // forgotten.
                if (SampleDataModel != null)
                {
                    SampleDataModel.Delete();
                    SampleDataModel = null;
                }
                return;
            }

            if (SampleDataModel == null)
            {
                // A new sample record is inserted immediately with only its identity fields; its
                // JSON is filled below and written by the Update call in Update.
                SampleDataModel = new FieldGeoFeature();
                var geo = this.SampleDataModel as FieldGeoFeature;
                geo.fgf_id = Mitevex.Core.DataModel.Database.Instance.GetNextNegativeId("FieldGeoFeature", "fgf_id");
                geo.fgf_fgt_id = 2;
                geo.fgf_crop_year = this.CropYear;
                geo.fgf_fld_id = this.FldId;
                geo.fgf_name = this.JobName;
                SampleDataModel.Insert();
            }
            var sampleGeo = this.SampleDataModel as FieldGeoFeature;
            var targetGeo = this.TargetDataModel as FieldGeoFeature;
            sampleGeo.fgf_meta_data = targetGeo.fgf_meta_data;
            // Starts from the target's GridInfo so the sample record carries the same grid
            // settings, then replaces its features.
            GridInfo jobInfo = JsonConvert.DeserializeObject<GridInfo>(targetGeo.fgf_data, setting);

            FeatureCollection featureCollection = new FeatureCollection();
            featureCollection.type = "FeatureCollection";
            featureCollection.features = new List<Feature>();
            InitializeJsonSetting();
            // Every sampled point is stored with state Sampled whatever its CurrentState, and with
            // row and column -1 when it has no index, which FillTraversePathPoints turns back into
            // a null index.
            foreach (GridPoint samplePoint in GridContainerInstance.SampledPoints)
            {
                var coordinates = new double[] { samplePoint.Longitude, samplePoint.Latitude };

                var feature = new Feature()
                {
                    type = "Feature",
                    geometry = new LineStringGeometry()
                    {
                        type = "Point",
                        coordinates = coordinates
                    },
                    properties = new Properties()
                    {
                        attributeId = samplePoint.DisplayMarkerTitle,
                        pointOrderNumber = samplePoint.PointOrderNumber,
                        gridOrderNumber = samplePoint.GridOrderNumber,
                        rowNumber = -1,
                        columnNumber = -1,
                        CurrentState = GridPoint.State.Sampled,
                        ZoneDetailId = (samplePoint.ZoneDetailId == 0) ? null : samplePoint.ZoneDetailId,
                    },
                }
                ;

                if (samplePoint.CurrentIndex != null)
                {
                    feature.properties.rowNumber = samplePoint.CurrentIndex.RowNumber;
                    feature.properties.columnNumber = samplePoint.CurrentIndex.ColNumber;
                }
                featureCollection.features.Add(feature);
            }
            jobInfo.FeatureCollection = featureCollection;
            sampleGeo.fgf_data = JsonConvert.SerializeObject(jobInfo, setting);
        }

        public void Update()
        {
            // Target first, then sample, because UpdateSampleDataModel copies the target's freshly
            // written JSON. The target is saved with Update, so a new job needs InsertModel first;
            // a new sample record is inserted inside UpdateSampleDataModel.
            this.FromViewModel(this.TargetDataModel);
            if (this.TargetDataModel != null)
            {
                this.UpdateTargetDataModel();
                this.TargetDataModel.Update();
            }

            UpdateSampleDataModel();
            if (this.SampleDataModel != null)
            {
                this.SampleDataModel.Update();
            }
        }

       
        public void Delete()
        {
            // Deletes whichever of the two records are loaded; the in-memory references are kept.
            if (TargetDataModel != null)
            {
                this.TargetDataModel.Delete();
            }
            if (SampleDataModel != null)
            {
                this.SampleDataModel.Delete();
            }
        }

        public void InitializeJsonSetting()
        {
            // Creates default settings once; later calls keep the same instance.
            if (setting == null)
            {
                setting = new JsonSerializerSettings();
            }
        }

        /// <summary>
        /// Builds a map of zone code and max title. We will filter by zone code the traverse path, and
        /// for each point in each zone, we will validate it againt the maxTitle, and if
        /// the maxTitle is not valid anymore, we should update it.
        /// </summary>
        /// <returns>The max titles of each zone of the grid.</returns>
        public Dictionary<string, string> CalculateGridMaxTitles()
        {
            // Points keep traverse path order within each zone. The first title that
            // ValidateFirstMaxTitle accepts becomes the zone's maximum, and each later non-empty
            // title replaces it whenever ValidateNewTitle rejects it against that maximum. A zone
            // with no accepted title maps to an empty string, and no traverse points give an empty
            // dictionary.
            Dictionary<string, string> maxTitles = new Dictionary<string, string>();
            Dictionary<string, List<GridPoint>> zonesPoints = GridContainerInstance.TraversePathPoints.GroupBy(x => x.ZoneCode).ToDictionary(x => x.Key, x => x.ToList());
            if (zonesPoints.Any())
            {
                foreach (var tp in zonesPoints)
                {
                    var points = tp.Value;
                    var zoneMaxTitle = string.Empty;
                    for (int i = 0; i < points.Count; i++)
                    {
                        if (string.IsNullOrEmpty(zoneMaxTitle))
                        {
                            if (GridManipulationUtils.ValidateFirstMaxTitle(points[i].Title, ViewModelBag.CurrentSoilSamplingJob))
                            {
                                zoneMaxTitle = points[i].Title;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(points[i].Title) && !GridManipulationUtils.ValidateNewTitle(zoneMaxTitle, points[i].Title, ViewModelBag.CurrentSoilSamplingJob))
                            {
                                zoneMaxTitle = points[i].Title;
                            }
                        }
                    }
                    maxTitles.Add(tp.Key, zoneMaxTitle);
                }
            }
            return maxTitles;
        }

        /// <summary>
        /// This util method calculates the max title required.
        /// </summary>
        /// <returns>The max title.</returns>
        /// <param name="titleList">Title list.</param>
        public string GetMaxTitle(List<string> titleList)
        {
            // Unlike CalculateGridMaxTitles, the first entry is taken without validation, and an
            // empty entry is replaced by the next one because maxTitle stays empty. Later titles
            // replace the maximum when ValidateNewTitle rejects them, and an empty list returns an
            // empty string.
            var maxTitle = string.Empty;
            for (int i = 0; i < titleList.Count; i++)
            {
                if (string.IsNullOrEmpty(maxTitle))
                {
                    maxTitle = titleList[i];
                }
                else
                {
                    if (!string.IsNullOrEmpty(titleList[i]) && 
					    !GridManipulationUtils.ValidateNewTitle(
							maxTitle, 
							titleList[i], 
							ViewModelBag.CurrentSoilSamplingJob
						)
				    )
                    {
                        maxTitle = titleList[i];
                    }
                }
            }
            return maxTitle;
        }

        /// <summary>
        /// Converts between the attributeId stored in each feature and the zone code and title pair
        /// held on a GridPoint.
        /// </summary>
        public static class PropertiesExtension
        {
            /// <summary>
            /// Parses an attributeId and retrieves it's zoneCode and customSamplePointTitle segments as a Item1 and Item2, respectively.
            /// If the zode code segment does not exist, a string.Empty will be passed.
            /// </summary>
            /// <param name="attributeId">Attribute identifier.</param>
            public static Tuple<string, string> ParseAttributeId(string attributeId)
            {
                if (string.IsNullOrEmpty(attributeId))
                {
                    return new Tuple<string, string>(string.Empty, string.Empty);
                }
                // For example, "12" gives ("", "12") and "A-12" gives ("A", "12").
                string[] splits = attributeId.Split('-');
                switch (splits.Length)
                {
                    case 1: // no zone code, the only element will be our customSamplePointTitle
                        return new Tuple<string, string>(string.Empty, splits[0]);
                    case 2: // zone code followed by the customSamplePointTitle
                        return new Tuple<string, string>(splits[0], splits[1]);
                    default: // more than two segments: the others are joined into item 1, the last string is item 2
                        // Except is a set difference, so every segment equal to the last and every
                        // repeated segment is dropped before joining without a separator: "A-B-12"
                        // gives ("AB", "12") and "A-A-12" gives ("A", "12").
                        return new Tuple<string, string>(String.Join("", splits.Except(new[]{splits.Last()})), splits.Last());
                }
            }

            /// <summary>
            /// Combines a zoneCode and a customSamplePointTitle into an attributeId.
            /// If there is not a labelId, return an empty string.
            /// </summary>
            /// <returns>The attribute identifier.</returns>
            /// <param name="zoneCode">Zone code.</param>
            /// <param name="labelId">Label identifier.</param>
            public static string CombineAttributeId(string zoneCode, string labelId)
            {
                // ("A", "12") gives "A-12", ("", "12") gives "12", and an empty label gives ""
                // whatever the zone code; ParseAttributeId reverses this when neither part
                // contains '-'.
                return string.IsNullOrEmpty(labelId) ? string.Empty : (string.IsNullOrEmpty(zoneCode) ? string.Empty : zoneCode + '-') + labelId;
            }
        }
    }


}
