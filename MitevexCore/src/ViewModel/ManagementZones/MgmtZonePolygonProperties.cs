/*
 * Adds zone code, name and fill color to polygon properties, and can copy geometry, id and colors
 * from an existing PolygonProperties.
 */
namespace Mitevex.Core.ViewModel.ManagementZones
{
    public class MgmtZonePolygonProperties : PolygonProperties
	{
		public string ZoneCode { get; set; }
		public string ZoneName { get; set; }
		public string ZoneFillColor { get; set; }

        public MgmtZonePolygonProperties() : base()
        {
        }

        /// <summary>
        /// The zone fields stay null here, and a null props leaves every field at its default.
        /// </summary>
        public MgmtZonePolygonProperties(PolygonProperties props)
        {
				if (props != null)
				{
					OuterPolygonPoints = props.OuterPolygonPoints;
					InnerPolygonList = props.InnerPolygonList;
					polygonId = props.polygonId;
					LineColor = props.LineColor;
					FillColor = props.FillColor;
				}
        }
    }
}
