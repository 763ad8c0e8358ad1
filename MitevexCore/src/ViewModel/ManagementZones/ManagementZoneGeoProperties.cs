using NetTopologySuite.Features;

namespace Mitevex.Core.ViewModel.ManagementZones
{
    /// <summary>
    /// The attributes of one management zone feature (code, name, fill colour, area and id), read
    /// from and written back to the feature's attribute table.
    /// </summary>
    public class ManagementZoneGeoProperties
    {
        public string ZoneCode { get; set; }
        public string ZoneName { get; set; }
        public string ZoneFill { get; set; }
        public string ZoneArea { get; set; }
        public int ZoneId { get; set; }

        public ManagementZoneGeoProperties()
        {
        }

        public ManagementZoneGeoProperties(IAttributesTable props)
        {
            if (props != null)
            {
                ZoneCode = props.ZoneCode();
                ZoneName = props.ZoneName();
                ZoneFill = props.ZoneFill();
                ZoneArea = props.ZoneArea();
                ZoneId = props.Id();
            }
        }
    }
}
