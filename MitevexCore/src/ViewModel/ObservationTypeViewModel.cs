/*
 * Wraps an observation type record in a view model: the record-taking constructor copies its
 * fields through ToViewModel, localizing the description and deserializing JSON settings. The lock
 * flag comes from the record when present; otherwise it is looked up on first read against the
 * current field. Static helpers load records and wrap each one, and a missing single record yields
 * an empty instance whose Id is 0.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class ObservationTypeViewModel
    {
        public ObservationTypeViewModel()
        {
            Id = 0;
        }
        public ObservationTypeViewModel(ObservationTypeLight model)
        {
            ToViewModel(model);
        }
        #region properties
        public int Id { get; set; }
        public int CmpId { get; set; }
        public string Description { get; set; }
        public int Order { get; set; }
        public bool IsMultipleSelect { get; set; }
        public bool IsSelectWithOptionColor { get; set; }
        public bool HasGenericQuestions { get; set; }

        public bool IsMapStatus { get; set; }
        public int? CollectionFormTypeId { get; set; }
        public bool IsClusterCountPickMap
        {
            get
            {
                // False if Description is null, which is the case for a view model built without
                // a model.
                return string.Equals(Description, "cluster_pick_map".CoreTranslate());
            }
        }

        /// <summary>
        /// Backing cache for isLocked; null means no lock status is known yet.
        /// </summary>
        private bool? _isLock { get; set; }
        
        public bool isLocked {
            get {
                // The first read with no cached value queries the lock for Id and the current
                // field and stores the result, so later reads skip the query.
                if (!_isLock.HasValue) {
                    _isLock = GetObservationLockStatus();
                }
                return _isLock.GetValueOrDefault();
            }
            private set {
                _isLock = value;
            }
        }

        public ObservationSettings Settings { get; set; }
        #endregion

        #region methods
        public void ToViewModel(ObservationTypeLight model)
        {
            if (model != null)
            {
                Id = model.obt_id;
                CmpId = model.obt_cmp_id;
                
                Order = model.obt_order;
                IsMultipleSelect = model.obt_multiple;
                // A collection form type id means generic questions, and IsMapStatus starts as the
                // opposite; the block at the end of this method can still force it back to true.
                HasGenericQuestions = model.obt_cft_id.HasValue;
                IsMapStatus = !HasGenericQuestions;
                CollectionFormTypeId = model.obt_cft_id;
                
                Description = CustomizedLocalizationMananger.Instance.GetObservationType(model.obt_id, model.obt_description);

                if (model.obt_settings != null)
                {
                    // Settings stays null when the record has no settings text; malformed JSON
                    // makes the deserializer throw.
                    Settings = Newtonsoft.Json.JsonConvert.DeserializeObject<ObservationSettings>(model.obt_settings);
                }

                // Left unset when the record carries no lock, so isLocked falls back to the lazy
                // lookup.
                if (model.otl_locked != null)
                {
                    isLocked = model.otl_locked.Value;
                }

                if (!IsMapStatus) {
                    // For example, Id 6 with a form type id ends with both HasGenericQuestions and
                    // IsMapStatus true.
                    if (Id == 7 || Id == 6)
                    {
                        IsMapStatus = true;
                    }
                }
            }
        }

        private bool GetObservationLockStatus(long? cfFieldId = null)
        {
            // Uses the argument if given, else the current field's CfFieldId, else 0; isLocked
            // calls this without an argument.
            var fieldId = cfFieldId.GetValueOrDefault(ViewModelBag.CurrentField.CfFieldId.GetValueOrDefault());
            ObservationTypeLock typeLock = ObservationTypeLock.GetByTypeAndField(Id, fieldId);
            if (typeLock != null)
                return typeLock.otl_locked;
            else
                return false;
        }

        public void Get(int id)
        {
            var model = new ObservationTypeLight().Get(id);
            // When no record is found, the existing property values are kept.
            if(model != null)
            {
                ToViewModel(model);
            }
        }

        public static List<ObservationTypeViewModel> GetByCmpIdandCropId(int cmp, int cct, int frmId, int accountId, long cfFieldId) {
            return ObservationTypeLight.GetByCmpIdandCropId(cmp, cct, frmId, accountId, cfFieldId).Select(x =>
                {
                    return new ObservationTypeViewModel(x);
                }).ToList();
        }

        public static ObservationTypeViewModel GetFirstByCmpIdandCropId(int cmp, int cct, int frmId, int accountId, long cfFieldId)
        {
            // A missing record yields an empty instance with Id 0 rather than null.
            var model = ObservationTypeLight.GetFirstByCmpIdandCropId(cmp, cct, frmId, accountId, cfFieldId);
            
            if (model != null)
            {
                return new ObservationTypeViewModel(model);
            }
            else {
                return new ObservationTypeViewModel();
            }

        }

        public static int ObservationTypeConversionForMapStatus(int typeId)
        {
            // For example, 7 becomes 1, 6 becomes 4, and any other id is returned unchanged, so 3
            // stays 3.
            if (typeId == 7)
            {
                typeId = 1;
            }
            else if (typeId == 6)
            {
                typeId = 4;
            }

            return typeId;
        }

        public void UpdateDescription()
        {
            // A fixed literal, not localized like the text set in ToViewModel.
            Description = "Cinta con Cosecha";
        }
        #endregion
    }
}
