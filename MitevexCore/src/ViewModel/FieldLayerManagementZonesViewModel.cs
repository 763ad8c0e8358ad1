/*
 * Builds the list of management zones that can be chosen for the current field and crop year, both
 * taken from ViewModelBag. The list holds an optional "none" entry, then drawn geometry zones,
 * then synced zones sorted by name. The flag for each entry is set when its id equals the
 * requested selected id. The static properties check whether any zones exist, using the same two
 * sources.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;
using GeoJSON.Net.Feature;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class FieldLayerManagementZonesViewModel
    {
        public List<LayerManagementZoneItem> Items { get; set; } = new List<LayerManagementZoneItem>();

        /// <summary>
        /// Counts any geometry zone for the field, whatever its id or content, so it can be true
        /// even when the constructor would list no geometry zones.
        /// </summary>
        public static bool HaveAnyZones
        {
            get
            {
                // Get all geometry zones:
                var shapeZones = new FieldGeoFeature().GetFieldZonesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                if (shapeZones.Any())
                {
                    return true;
                }

                var kmlService = ServiceLocator.Resolve<IKmlService>();
                var syncedZones = FieldZone.GetByFldIdAndCropYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                if (syncedZones.Any())
                {
                    return true;
                }

                return false;
            }
        }

        public static bool HaveAnySyncedZones
        {
            get
            {
                var syncedZones = FieldZone.GetByFldIdAndCropYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

                if (syncedZones.Any())
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gives the id of the first selected item, or 0 when nothing is selected, which matches
        /// the "none" entry.
        /// </summary>
        public int SelectedItemId => Items.FirstOrDefault(x => x.IsSelected)?.ZoneId ?? 0;

        /// <summary>
        /// Shows the "none" entry together with both geometry and synced zones.
        /// </summary>
        public FieldLayerManagementZonesViewModel(int? selectedManagementZoneId) : this(selectedManagementZoneId, true, false)
        {
        }

        public FieldLayerManagementZonesViewModel(int? selectedManagementZoneId, bool showNone, bool showOnlySync)
        {
            if (showNone)
            {
                // Selected only when the requested id is 0; a null id selects no entry.
                Items.Add(new LayerManagementZoneItem() { ZoneName = ServiceLocator.Resolve<IResourceResolver>().GetString("none"), ZoneId = 0, IsSelected = selectedManagementZoneId == 0 });
            }
            if (!showOnlySync)
            {
                // Get all geometry zones:
                var shapeZones = new FieldGeoFeature().GetFieldZonesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear).Where(x => x.fgf_id < 0);
                foreach (var shapeZone in shapeZones)
                {
                    // Each zone stores GeoJSON text; zones whose feature collection is empty are
                    // skipped.
                    var featureCollection = JsonConvert.DeserializeObject<FeatureCollection>(shapeZone.fgf_data);
                    if (featureCollection.Features.Any()) // make sure there is actually data to display...
                    {
                        Items.Add(new LayerManagementZoneItem()
                        {
                            ZoneName = shapeZone.fgf_name,
                            ZoneId = shapeZone.fgf_id,
                            IsSelected = selectedManagementZoneId == shapeZone.fgf_id,
                        });
                    }
                }
            }

            // Get all kml zones:
            var syncedZones = FieldZone.GetByFldIdAndCropYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            Items.AddRange(syncedZones.Select(x => new LayerManagementZoneItem()
            {
                ZoneId = x.fzn_id,
                ZoneName = x.fzn_name,
                IsSelected = selectedManagementZoneId == x.fzn_id,
            })
                .OrderBy(x => x.ZoneName)
            );
        }
    }
}
