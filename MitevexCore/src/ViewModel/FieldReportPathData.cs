/*
 * Holds one latitude/longitude point with an optional type name and tests whether two points
 * coincide. Nested property classes carry styling and naming values; their JsonProperty attributes
 * give hyphenated key names when serialized with Newtonsoft.Json.
 */
using System;
using Newtonsoft.Json;

namespace Mitevex.Core.ViewModel
{
    public class FieldReportPathData
    {
        public double lon { get; set; }
        public double lat { get; set; }
        public string typeName { get; set; }

        public FieldReportPathData()
        {

        }

        /// <summary>
        /// Arguments come latitude first, unlike the declaration order of the properties; typeName
        /// stays null.
        /// </summary>
        public FieldReportPathData(double lat, double lon)
        {
            this.lat = lat;
            this.lon = lon;
        }

        public FieldReportPathData(double lat, double lon, string typeName)
        {
            this.lat = lat;
            this.lon = lon;
            this.typeName = typeName;
        }

        /// <summary>
        /// double.Epsilon is the smallest positive double, so a difference below it can only be
        /// zero, making this an exact match: 45.0 against 45.0000001 returns false.
        /// </summary>
        public bool isSamePoint(double lat, double lon)
        {
            if (Math.Abs(this.lat - lat) < double.Epsilon && Math.Abs(this.lon - lon) < double.Epsilon)
                return true;
            return false;
        }

        /// <summary>
        /// Uses the same exact comparison against another point; a null data throws
        /// NullReferenceException.
        /// </summary>
        public bool isSamePoint(FieldReportPathData  data)
        {
            if (Math.Abs(this.lat - data.lat) < double.Epsilon && Math.Abs(this.lon - data.lon) < double.Epsilon)
                return true;
            return false;
        }

        #region Geoprops
        public class BaseGeoProperties
        {
            public string Name { get; set; }
        }
        /// <summary>
        /// MarkerColor starts as "#0000ff" unless a caller overwrites it.
        /// </summary>
        public class PointProperties : BaseGeoProperties
        {
            [JsonProperty(PropertyName = "marker-size")]
            public string MarkerSize { get; set; }

            [JsonProperty(PropertyName = "marker-symbol")]
            public string MarkerSymbol { get; set; }

            [JsonProperty(PropertyName = "marker-color")]
            public string MarkerColor { get; set; } = "#0000ff";

            [JsonProperty(PropertyName = "border-color")]
            public string BorderColor { get; set; }

            public string Icon { get; set; }
        }
        /// <summary>
        /// StrokeWidth defaults to 5 and stroke to "#ffffff"; StrokeOpacity has no default, so it
        /// serializes as 0.
        /// </summary>
        public class LineStringProperties : BaseGeoProperties
        {
            [JsonProperty(PropertyName = "stroke-width")]
            public long StrokeWidth { get; set; } = 5;

            [JsonProperty(PropertyName = "stroke-opacity")]
            public long StrokeOpacity { get; set; }

            public string stroke { get; set; } = "#ffffff";  //default to white
        }
        /// <summary>
        /// Without JsonProperty attributes these serialize under their C# names as written, for
        /// example fillOpacity.
        /// </summary>
        public class PolygonProperties : BaseGeoProperties
        {
            public string fill { get; set; }
            public string fillOpacity { get; set; }
            public string stroke { get; set; }

            public string PathLength { get; set; }
            public string PolygonArea { get; set; }
        }

        #endregion
    }
}
