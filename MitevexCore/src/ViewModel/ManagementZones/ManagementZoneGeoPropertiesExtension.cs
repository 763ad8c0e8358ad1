/*
 * Reads and writes management-zone values in a NetTopologySuite feature attribute table. Each
 * getter treats a missing key or null value as absent and returns a fallback instead of throwing:
 * an empty string for code, name and area, 0 for the id, and a fixed default color for the color
 * getters. ToAttributesTable builds a new table from a ManagementZoneGeoProperties.
 * SetChangedValuesInAttributes instead writes code, name and fill onto an existing table and
 * leaves its ZoneArea and ZoneId entries as they were.
 */
using NetTopologySuite.Features;

namespace Mitevex.Core.ViewModel.ManagementZones
{
    public static class ManagementZoneGeoPropertiesExtension
    {
        /// <summary>
        /// The value is parsed from its ToString text, so it works whether ZoneId was stored as a
        /// number or as a string. For example, "12" gives 12, while "12.5", "abc" or a missing key
        /// give 0.
        /// </summary>
        public static int Id(this IAttributesTable properties)
        {
            int zoneId;
            if (properties.Exists("ZoneId") && properties["ZoneId"] != null &&
                int.TryParse(properties["ZoneId"].ToString(), out zoneId))
            {
                return zoneId;
            }
            return 0;
        }
    
        public static string ZoneCode(this IAttributesTable properties)
        {
            return properties.Exists("ZoneCode") && properties["ZoneCode"] != null
                       ? properties["ZoneCode"].ToString()
                       : string.Empty;
        }

        public static string ZoneName(this IAttributesTable properties)
        {
            return properties.Exists("ZoneName") && properties["ZoneName"] != null
                       ? properties["ZoneName"].ToString() 
                       : string.Empty;
        }

        public static string ZoneFill(this IAttributesTable properties)
        {
            // Unlike the code and name getters, an empty fill string also falls back to the
            // default color.
            if (properties.Exists("fill") && properties["fill"] != null)
            {
                string val = properties["fill"].ToString();
                if (!string.IsNullOrEmpty(val))
                {
                    return val;
                }
            }

            return "#8DE6C8";
        }

        public static string ZoneStroke(this IAttributesTable properties)
        {
            if (properties.Exists("stroke") && properties["stroke"] != null)
            {
                string val = properties["stroke"].ToString();
                if (!string.IsNullOrEmpty(val))
                {
                    return val;
                }
            }

            // A missing, null or empty stroke defers to ZoneFill, so the result can still end up
            // as the default color.
            return ZoneFill(properties);
        }

        /// <summary>
        /// Stroke is only consulted when a non-null fill entry exists. With no fill key, the
        /// default is returned even if stroke is set. With fill "" and stroke "#000", the result is
        /// "#000".
        /// </summary>
        public static string FillOrStroke(this IAttributesTable properties)
        {
            if (properties.Exists("fill") && properties["fill"] != null)
            {
                string fill = properties["fill"].ToString();
                string stroke = null;
                if (properties.Exists("stroke") && properties["stroke"] != null)
                {
                    stroke = properties["stroke"].ToString();
                }
                if (!string.IsNullOrEmpty(fill))
                {
                    return fill;
                }
                if (!string.IsNullOrEmpty(stroke)) 
                {
                    return stroke;
                }
            }
            return "#8DE6C8";
        }

        public static string ZoneArea(this IAttributesTable properties)
        {
            return properties.Exists("ZoneArea") && properties["ZoneArea"] != null
                ? properties["ZoneArea"].ToString()
                : string.Empty;
        }

        /// <summary>
        /// Assigns when the key already exists and adds it otherwise, so repeated calls keep
        /// updating the same entry.
        /// </summary>
        public static void SetZoneArea(this IAttributesTable properties, string zoneArea)
        {
            if (properties.Exists("ZoneArea"))
            {
                properties["ZoneArea"] = zoneArea;
            }
            else
            {
                properties.AddAttribute("ZoneArea", zoneArea);
            }
        }

        public static IAttributesTable ToAttributesTable(
            this ManagementZoneGeoProperties properties)
        {
            var props = new AttributesTable();
            props.AddAttribute("ZoneCode", properties.ZoneCode);
            props.AddAttribute("ZoneName", properties.ZoneName);
            props.AddAttribute("fill", properties.ZoneFill);
            props.AddAttribute("ZoneArea", properties.ZoneArea);
            // ZoneId goes in with its own type, and Id() reads it back by parsing its text.
            props.AddAttribute("ZoneId", properties.ZoneId);

            return props;
        }

        /// <summary>
        /// Only code, name and fill are written. The area and id already in the table are kept.
        /// </summary>
        public static void SetChangedValuesInAttributes(
            this ManagementZoneGeoProperties properties,
            IAttributesTable attributesTable)
        {
            attributesTable["ZoneCode"] = properties.ZoneCode;
            attributesTable["ZoneName"] = properties.ZoneName;
            attributesTable["fill"] = properties.ZoneFill;
        }
    }
}
