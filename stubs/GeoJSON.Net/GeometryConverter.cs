// Stand-in for GeoJSON.Net's Json.NET converters (GeoJSON.Net.Converters): geometries to and from their GeoJSON form.
using System;
using System.Collections.Generic;
using System.Linq;
using GeoJSON.Net.Geometry;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeoJSON.Net.Converters
{
    /// <summary>Writes a geometry as {"type": ..., "coordinates": ...} and reads it back into the class its type names.</summary>
    public class GeometryConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(IGeometryObject).IsAssignableFrom(objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }
            var geometry = (IGeometryObject)value;
            if (geometry is GeometryCollection collection)
            {
                var items = new JArray();
                foreach (var item in collection.Geometries)
                    items.Add(JToken.FromObject(item, JsonSerializer.Create(new JsonSerializerSettings { Converters = { new GeometryConverter() } })));
                new JObject { ["type"] = geometry.Type.ToString(), ["geometries"] = items }.WriteTo(writer);
                return;
            }
            var obj = new JObject
            {
                ["type"] = geometry.Type.ToString(),
                ["coordinates"] = Coordinates(geometry)
            };
            obj.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            var obj = JObject.Load(reader);
            var typeName = (string)obj.GetValue("type", StringComparison.OrdinalIgnoreCase);
            var coordinates = obj.GetValue("coordinates", StringComparison.OrdinalIgnoreCase) as JArray;
            GeoJSONObjectType type;
            if (typeName == null || !Enum.TryParse(typeName, true, out type))
                throw new JsonReaderException("Unknown GeoJSON geometry type: " + typeName);
            if (type == GeoJSONObjectType.GeometryCollection)
            {
                var geometries = obj.GetValue("geometries", StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray();
                return new GeometryCollection(geometries.Select(g => (IGeometryObject)g.ToObject(typeof(IGeometryObject), serializer)));
            }
            if (coordinates == null)
                throw new JsonReaderException("The GeoJSON geometry has no coordinates.");
            // A MultiPoint type reaches the exception below in this stub, whereas GeoJSON.Net's
            // GeometryConverter reads MultiPoint as well as the types handled here.
            switch (type)
            {
                case GeoJSONObjectType.Point:
                    return new Point(ReadPosition(coordinates));
                case GeoJSONObjectType.LineString:
                    return ReadLine(coordinates);
                case GeoJSONObjectType.MultiLineString:
                    return new MultiLineString(coordinates.Select(l => ReadLine((JArray)l)));
                case GeoJSONObjectType.Polygon:
                    return ReadPolygon(coordinates);
                case GeoJSONObjectType.MultiPolygon:
                    return new MultiPolygon(coordinates.Select(p => ReadPolygon((JArray)p)));
            }
            throw new JsonReaderException("Not a GeoJSON geometry type: " + typeName);
        }

        static LineString ReadLine(JArray positions)
        {
            return new LineString(positions.Select(p => ReadPosition((JArray)p)));
        }

        static Polygon ReadPolygon(JArray rings)
        {
            return new Polygon(rings.Select(r => ReadLine((JArray)r)));
        }

        static IPosition ReadPosition(JArray values)
        {
            return ToPosition(values.Select(v => (double)v).ToArray());
        }

        /// <summary>[longitude, latitude(, altitude)] to a position.</summary>
        public static IPosition ToPosition(double[] values)
        {
            if (values == null || values.Length < 2)
                throw new ArgumentOutOfRangeException(nameof(values), "A position needs a longitude and a latitude.");
            return new Position(values[1], values[0], values.Length > 2 ? values[2] : (double?)null);
        }

        static JArray Position(IPosition position)
        {
            var array = new JArray(position.Longitude, position.Latitude);
            if (position.Altitude.HasValue)
                array.Add(position.Altitude.Value);
            return array;
        }

        static JArray Line(LineString line)
        {
            return new JArray(line.Coordinates.Select(Position));
        }

        static JArray PolygonRings(Polygon polygon)
        {
            return new JArray(polygon.Coordinates.Select(Line));
        }

        static JToken Coordinates(IGeometryObject geometry)
        {
            switch (geometry)
            {
                case Point p: return Position(p.Coordinates);
                case LineString l: return Line(l);
                case MultiLineString ml: return new JArray(ml.Coordinates.Select(Line));
                case Polygon pg: return PolygonRings(pg);
                case MultiPolygon mp: return new JArray(mp.Coordinates.Select(PolygonRings));
            }
            throw new JsonSerializationException("Not a GeoJSON geometry: " + geometry.GetType());
        }
    }
}
