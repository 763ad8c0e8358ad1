/*
 * Extends the zone properties read from an attribute table with a numeric area parsed from
 * ZoneArea and a selection flag.
 */
using NetTopologySuite.Features;

namespace Mitevex.Core.ViewModel.ManagementZones
{
    public class MgmtZoneDetailedGeoProperties : ManagementZoneGeoProperties
    {
        public MgmtZoneDetailedGeoProperties() : base(){}
        public MgmtZoneDetailedGeoProperties(IAttributesTable props)
            : base(props)
        {
            double area;
            // Area stays 0 when ZoneArea is empty or not a valid double.
            if (double.TryParse(props.ZoneArea(), out area))
            {
                this.Area = area;
            }
        }

        public double Area { get; set; }
        public bool Selected { get; set; }
    }
}
