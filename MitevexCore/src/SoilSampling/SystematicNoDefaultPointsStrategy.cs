/*
 * Builds systematic soil-sampling grid points for a zoned field. The constructor loads the zone
 * detail rows for the current job's zone from ViewModelBag. CreatePoint then stamps each base
 * point with a zone code and a title parsed from the feature's attributeId, and falls back to
 * those loaded rows when no code is parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using static Mitevex.Core.ViewModel.SoilSamplingJobViewModel;
using static Mitevex.Core.ViewModel.SoilSamplingJobViewModel.PropertiesExtension;

namespace Mitevex.Core.SoilSampling
{
    public class SystematicNoDefaultPointsStrategy : SystematicStrategy
    {
        List<FieldZoneDetail> _zoneDetails;

        public SystematicNoDefaultPointsStrategy()
        {
            var totalZonesViewModel =
                FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId,
                    ViewModelBag.CropYear, ViewModelBag.CurrentSoilSamplingJob.ZoneId);

            // ZoneId must have a value here, because .Value on an empty nullable throws.
            _zoneDetails = FieldZoneDetail.GetByFieldZone(totalZonesViewModel.ZoneId.Value);
        }

        protected override bool ShouldCreateDefaultPoint { get { return false; } }

        protected override GridPoint CreatePoint(Feature feature)
        {
            var result = base.CreatePoint(feature);
            var zoneData = ParseAttributeId(feature.properties.attributeId);
            result.ZoneCode = zoneData.Item1;
            result.Title = zoneData.Item2;

            if (String.IsNullOrEmpty(result.ZoneCode))
            {
                // The fallback takes the first zone detail whose zon_id equals the point's
                // ZoneDetailId; when none matches, the code becomes an empty string rather than
                // null.
                result.ZoneCode = _zoneDetails.FirstOrDefault(x => x.zon_id == result.ZoneDetailId)?.zon_code ?? string.Empty;
            }

            return result;
        }
    }
}
