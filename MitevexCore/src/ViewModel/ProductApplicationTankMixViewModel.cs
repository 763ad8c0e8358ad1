/*
 * Represents one applied tank mix: its materials, spray volume, units and application type. From
 * these it derives a key for comparing mixes and the text used for display. The application type
 * is set only by the constructor, through a private setter that also computes
 * DisplayApplicationType, so the display text is fixed when the object is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
    public class ProductApplicationTankMixViewModel : ITankMixViewModel<PesticideApplicationViewModel>
    {
        private string _applicationType;

        public int ApplicationId { get; set; }
        public List<PesticideApplicationViewModel> Materials { get; set; }
        public decimal? SprayVolume { get; set; }
        public string SprayVolumeUnits { get; set; }

        /// <summary>
        /// When the current farm's CmpId is Canada, the first two entries of
        /// Constants.ApplicationType get the prefix "Foliar ". Every other type, and every type on
        /// other farms, is shown unchanged. The farm is read from ViewModelBag.CurrentFarm each
        /// time the value is set.
        /// </summary>
        private string ApplicationType
        {
            get { return _applicationType; }
            set
            {
                _applicationType = value;
                    string mappedValue = string.Empty;
                    if (ViewModelBag.CurrentFarm.CmpId == (int) CountryCode.Canada && !string.IsNullOrEmpty(_applicationType))
                    {
                        if (_applicationType == Constants.ApplicationType[0] ||
                            _applicationType == Constants.ApplicationType[1])
                        {
                            mappedValue = "Foliar " + _applicationType;
                        }
                        else
                        {
                            mappedValue = _applicationType;
                        }
                    }
                    else
                    {
                        mappedValue = _applicationType;
                    }

                    DisplayApplicationType = mappedValue;
            }
        }

        public DateTime? LastTimeUsed { get; set; }
        public string DisplayApplicationType { get; private set; }

        public ProductApplicationTankMixViewModel(string applicationType)
        {
            Materials = new List<PesticideApplicationViewModel>();
            ApplicationType = applicationType; }

        /// <summary>
        /// The key has the form materials-volume-units-type, with a missing volume written as 0 and
        /// missing units or type written as empty. For materials keyed m1 and m2, no volume, units
        /// L and type X, it gives "m1,m2-0-L-X". Equal keys are treated as the same mix when
        /// ignoring, counting and hiding entries.
        /// </summary>
        public string GetUniqueString()
        {
             return string.Format("{0}-{1}-{2}-{3}", string.Join(",", Materials.Select(
                 p => p.GetUniqueString())),SprayVolume.GetValueOrDefault(0) , GetSprayVolumeUnits(), GetDBApplicationType());
        }

        private string GetSprayVolumeUnits()
        {
            if (SprayVolumeUnits == null)
            {
                return string.Empty;
            }

            return SprayVolumeUnits;
        }

        public string GetDBApplicationType()
        {
            if (ApplicationType == null)
            {
                return string.Empty;
            }

            return ApplicationType;
        }

        public string DisplayValue1
        {
            get
            { return DisplayApplicationType;}
        }

        /// <summary>
        /// Gives the volume followed by a space and the units, e.g. "12.5 L". Without units a
        /// trailing space remains, and without a volume the result is empty.
        /// </summary>
        public string DisplayValue2
        {
            get
            { 
                if (SprayVolume.HasValue)
                {
                    return $"{SprayVolume} {GetSprayVolumeUnits()}";
                }

                return string.Empty;
            }
        }


    }
}
