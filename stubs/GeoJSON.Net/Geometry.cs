// Stand-in for GeoJSON.Net's geometry types (GeoJSON.Net, GeoJSON.Net.Geometry): positions, points, lines and polygons, written and read as GeoJSON with Json.NET.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GeoJSON.Net.Converters;
using Newtonsoft.Json;

namespace GeoJSON.Net
{
    /// <summary>The "type" member of a GeoJSON object.</summary>
    public enum GeoJSONObjectType
    {
        /// <summary>
        /// This enum has no MultiPoint member, unlike GeoJSON.Net's, so every name from LineString
        /// onward has a different number, and any code that stores or compares these values as
        /// integers gets other numbers than with the library.
        /// </summary>
        Point,
        LineString,
        MultiLineString,
        Polygon,
        MultiPolygon,
        Feature,
        FeatureCollection,
        GeometryCollection
    }
}

namespace GeoJSON.Net.Geometry
{
    /// <summary>A geometry: its GeoJSON type and coordinates.</summary>
    [JsonConverter(typeof(GeometryConverter))]
    public interface IGeometryObject
    {
        GeoJSONObjectType Type { get; }
    }

    /// <summary>A position; GeoJSON writes it as [longitude, latitude(, altitude)].</summary>
    public interface IPosition
    {
        double Latitude { get; }

        double Longitude { get; }

        double? Altitude { get; }
    }

    /// <summary>
    /// Equals here is only reference equality, so two positions with the same latitude, longitude
    /// and altitude are not equal; GeoJSON.Net's Position overrides Equals to compare the
    /// coordinates. LineString.IsClosed below compares the numbers itself, so it does not depend on
    /// this.
    /// </summary>
    public class Position : IPosition
    {
        public Position(double latitude, double longitude, double? altitude = null)
        {
            Latitude = latitude;
            Longitude = longitude;
            Altitude = altitude;
        }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }

        public double? Altitude { get; private set; }
    }

    [JsonConverter(typeof(GeometryConverter))]
    public class Point : IGeometryObject
    {
        public Point(IPosition coordinates)
        {
            Coordinates = coordinates ?? throw new ArgumentNullException(nameof(coordinates));
        }

        public GeoJSONObjectType Type { get { return GeoJSONObjectType.Point; } }

        public IPosition Coordinates { get; private set; }
    }

    /// <summary>A line of two or more positions.</summary>
    [JsonConverter(typeof(GeometryConverter))]
    public class LineString : IGeometryObject
    {
        public LineString(IEnumerable<IPosition> coordinates)
        {
            var list = (coordinates ?? throw new ArgumentNullException(nameof(coordinates))).ToList();
            if (list.Count < 2)
                throw new ArgumentOutOfRangeException(nameof(coordinates), "A LineString needs at least two positions.");
            Coordinates = new ReadOnlyCollection<IPosition>(list);
        }

        public GeoJSONObjectType Type { get { return GeoJSONObjectType.LineString; } }

        public ReadOnlyCollection<IPosition> Coordinates { get; private set; }

        /// <summary>A closed ring: the last position is the first one again.</summary>
        public bool IsClosed()
        {
            var first = Coordinates[0];
            var last = Coordinates[Coordinates.Count - 1];
            return first.Latitude == last.Latitude && first.Longitude == last.Longitude && first.Altitude == last.Altitude;
        }

        public bool IsLinearRing()
        {
            return Coordinates.Count >= 4 && IsClosed();
        }
    }

    [JsonConverter(typeof(GeometryConverter))]
    public class MultiLineString : IGeometryObject
    {
        public MultiLineString(IEnumerable<LineString> coordinates)
        {
            Coordinates = new ReadOnlyCollection<LineString>((coordinates ?? throw new ArgumentNullException(nameof(coordinates))).ToList());
        }

        public GeoJSONObjectType Type { get { return GeoJSONObjectType.MultiLineString; } }

        public ReadOnlyCollection<LineString> Coordinates { get; private set; }
    }

    /// <summary>An outer ring and its holes; each ring is a closed line of four or more positions.</summary>
    [JsonConverter(typeof(GeometryConverter))]
    public class Polygon : IGeometryObject
    {
        public Polygon(IEnumerable<LineString> coordinates)
        {
            var rings = (coordinates ?? throw new ArgumentNullException(nameof(coordinates))).ToList();
            if (rings.Any(r => !r.IsLinearRing()))
                throw new ArgumentOutOfRangeException(nameof(coordinates), "Every ring of a Polygon must be closed and have at least four positions.");
            Coordinates = new ReadOnlyCollection<LineString>(rings);
        }

        /// <summary>Rings given as [longitude, latitude(, altitude)] arrays.</summary>
        public Polygon(IEnumerable<IEnumerable<double[]>> coordinates)
            : this((coordinates ?? throw new ArgumentNullException(nameof(coordinates)))
                .Select(ring => new LineString(ring.Select(GeometryConverter.ToPosition))))
        {
        }

        public GeoJSONObjectType Type { get { return GeoJSONObjectType.Polygon; } }

        public ReadOnlyCollection<LineString> Coordinates { get; private set; }
    }

    [JsonConverter(typeof(GeometryConverter))]
    public class MultiPolygon : IGeometryObject
    {
        public MultiPolygon(IEnumerable<Polygon> polygons)
        {
            Coordinates = new ReadOnlyCollection<Polygon>((polygons ?? throw new ArgumentNullException(nameof(polygons))).ToList());
        }

        public GeoJSONObjectType Type { get { return GeoJSONObjectType.MultiPolygon; } }

        public ReadOnlyCollection<Polygon> Coordinates { get; private set; }
    }

    /// <summary>Several geometries of any kind held as one.</summary>
    public class GeometryCollection : IGeometryObject
    {
        public GeometryCollection(IEnumerable<IGeometryObject> geometries)
        {
            Geometries = new ReadOnlyCollection<IGeometryObject>((geometries ?? throw new ArgumentNullException(nameof(geometries))).ToList());
        }

        public GeoJSONObjectType Type { get { return GeoJSONObjectType.GeometryCollection; } }

        public ReadOnlyCollection<IGeometryObject> Geometries { get; private set; }
    }
}
