// Stand-in for GeoJSON.Net's features (GeoJSON.Net.Feature): a geometry with its properties, and collections of them, written and read as GeoJSON with Json.NET.
using System;
using System.Collections.Generic;
using System.Reflection;
using GeoJSON.Net.Converters;
using GeoJSON.Net.Geometry;
using Newtonsoft.Json;

namespace GeoJSON.Net.Feature
{
    /// <summary>
    /// Equals here is only reference equality, so two features with the same geometry, id and
    /// properties are not equal; GeoJSON.Net's Feature overrides Equals to compare their content.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Feature
    {
        [JsonConstructor]
        public Feature(IGeometryObject geometry, IDictionary<string, object> properties = null, string id = null)
        {
            Geometry = geometry;
            Properties = properties == null ? new Dictionary<string, object>() : new Dictionary<string, object>(properties);
            Id = id;
        }

        /// <summary>The properties are the public properties of the object.</summary>
        public Feature(IGeometryObject geometry, object properties, string id = null)
            : this(geometry, PropertiesOf(properties), id)
        {
        }

        static IDictionary<string, object> PropertiesOf(object properties)
        {
            if (properties == null)
                return null;
            if (properties is IDictionary<string, object> dictionary)
                return dictionary;
            var result = new Dictionary<string, object>();
            foreach (var p in properties.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length == 0 && p.CanRead)
                    result[p.Name] = p.GetValue(properties, null);
            }
            return result;
        }

        [JsonProperty("type", Order = 0)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public GeoJSONObjectType Type { get { return GeoJSONObjectType.Feature; } }

        [JsonProperty("id", Order = 1, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; private set; }

        [JsonProperty("geometry", Order = 2, NullValueHandling = NullValueHandling.Include)]
        [JsonConverter(typeof(GeometryConverter))]
        public IGeometryObject Geometry { get; private set; }

        [JsonProperty("properties", Order = 3, NullValueHandling = NullValueHandling.Include)]
        public Dictionary<string, object> Properties { get; private set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    public class FeatureCollection
    {
        public FeatureCollection() : this(new List<Feature>())
        {
        }

        [JsonConstructor]
        public FeatureCollection(List<Feature> features)
        {
            Features = features ?? new List<Feature>();
        }

        [JsonProperty("type", Order = 0)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public GeoJSONObjectType Type { get { return GeoJSONObjectType.FeatureCollection; } }

        [JsonProperty("features", Order = 1)]
        public List<Feature> Features { get; private set; }
    }
}
