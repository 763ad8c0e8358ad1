using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The plants (vines) a permanent-crop work order covers, kept as the FieldGeoFeature (type 5)
    /// its sessions point at: the data lists the plants ({"permanentCropId":id,...}) with their
    /// verification status, the meta data how the plants are verified and the observation status
    /// set on completion (with the one before, so deleting the work order can put it back).
    /// </summary>
    public class PermanentCropGeoFeatureViewModel
    {
        public enum PermanentCropVerificationType
        {
            NoVerificationType,
            VerifyAllPlants,
            UponCompletion
        }

        public enum PermanentCropObservationStatus
        {
            Yes,
            No,
            Unknown
        }

        private class MetaData
        {
            public PermanentCropVerificationType VerificationType { get; set; }
            public int? ObservationStatus { get; set; }
            public int? PreviousObservationStatus { get; set; }
        }

        private class PlantStatus
        {
            public long permanentCropId { get; set; }
            public int? verificationStatus { get; set; }
        }

        private FieldGeoFeature model;
        private MetaData meta = new MetaData();
        private List<PlantStatus> plants = new List<PlantStatus>();

        public int Id { get; set; }

        public PermanentCropVerificationType VerificationType
        {
            get { return meta.VerificationType; }
            set { meta.VerificationType = value; }
        }

        public int? ObservationStatus
        {
            get { return meta.ObservationStatus; }
        }

        public void Get(int id)
        {
            model = new FieldGeoFeature().Get(id) as FieldGeoFeature;
            Id = id;
            meta = Read<MetaData>(model?.fgf_meta_data) ?? new MetaData();
            plants = Read<List<PlantStatus>>(model?.fgf_data) ?? new List<PlantStatus>();
        }

        private static T Read<T>(string json) where T : class
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private void Save()
        {
            if (model == null)
            {
                return;
            }
            model.fgf_meta_data = JsonConvert.SerializeObject(meta);
            model.fgf_data = JsonConvert.SerializeObject(plants);
            model.Update();
        }

        /// <summary>
        /// The verification status of each plant of the work order, by plant id.
        /// </summary>
        public Dictionary<long, int?> GetPermanentCropDataVerificationStatus()
        {
            return ToDictionary(plants);
        }

        /// <summary>
        /// True when the work order needs no more verification: every plant is verified alive or
        /// dead, or the observation status was set on completion.
        /// </summary>
        public bool VerificationCompletionCheck()
        {
            switch (VerificationType)
            {
                case PermanentCropVerificationType.VerifyAllPlants:
                    return plants.Count > 0 && plants.All(x => x.verificationStatus == (int)StatusEnum.Verified || x.verificationStatus == (int)StatusEnum.Checked);
                case PermanentCropVerificationType.UponCompletion:
                    return meta.ObservationStatus.HasValue;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Sets the observation status of the work order (kept with the one before) and gives it
        /// to every plant.
        /// </summary>
        public void UpdateObservationStatus(int? status = null)
        {
            meta.PreviousObservationStatus = meta.ObservationStatus;
            meta.ObservationStatus = status ?? (int)PermanentCropObservationStatus.Unknown;
            foreach (var plant in plants)
            {
                plant.verificationStatus = meta.ObservationStatus;
            }
            Save();
        }

        /// <summary>
        /// Puts back the observation status the work order had before the last update.
        /// </summary>
        public void ReverseObservationStatus()
        {
            meta.ObservationStatus = meta.PreviousObservationStatus;
            meta.PreviousObservationStatus = null;
            foreach (var plant in plants)
            {
                plant.verificationStatus = meta.ObservationStatus;
            }
            Save();
        }

        private static Dictionary<long, int?> ToDictionary(List<PlantStatus> list)
        {
            var result = new Dictionary<long, int?>();
            foreach (var plant in list)
            {
                result[plant.permanentCropId] = plant.verificationStatus;
            }
            return result;
        }

        public void Delete()
        {
            model?.Delete();
            model = null;
        }

        /// <summary>
        /// The verification status of the plants of the task's work orders (of the sessions
        /// given, or of all the task's sessions when none are given); a later status of a plant
        /// wins.
        /// </summary>
        public static Dictionary<long, int?> GetPermanentCropDataVerificationStatusForTask(long taskId, List<long> sessionIds)
        {
            var result = new Dictionary<long, int?>();
            var features = FieldGeoFeature.GetByTaskId(taskId) ?? new List<FieldGeoFeature>();
            var allowedFeatureIds = sessionIds != null && sessionIds.Count > 0
                ? new HashSet<int>(sessionIds.Select(x => new DataModel.Session().Get((int)x) as DataModel.Session)
                    .Where(x => x?.ssn_fgf_id != null).Select(x => x.ssn_fgf_id.Value))
                : null;
            foreach (var feature in features.GroupBy(x => x.fgf_id).Select(x => x.First()).Reverse())
            {
                if (allowedFeatureIds != null && !allowedFeatureIds.Contains(feature.fgf_id))
                {
                    continue;
                }
                foreach (var plant in ToDictionary(Read<List<PlantStatus>>(feature.fgf_data) ?? new List<PlantStatus>()))
                {
                    result[plant.Key] = plant.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Sets the verification status of one plant of the work order; a plant not in it is added
        /// only when asked.
        /// </summary>
        public void UpdatePlantVerificationStatus(long permanentCropId, int status, bool addIfMissing)
        {
            var plant = plants.FirstOrDefault(x => x.permanentCropId == permanentCropId);
            if (plant == null)
            {
                if (!addIfMissing)
                {
                    return;
                }
                plant = new PlantStatus { permanentCropId = permanentCropId };
                plants.Add(plant);
            }
            plant.verificationStatus = status;
            Save();
        }
    }
}
