/*
 * Turns KML text into boundary models. KmlReader walks the string with forward-only XmlReader
 * passes and hands each Polygon it meets to ReadPolygon. ReadPolygon fills a KmlBoundary with an
 * outer KmlPolygon ring and any inner rings, then appends it to a KmlObject. ReadBoundary yields
 * one KmlObject coloured from the first line and polygon styles, while ReadPowerZone yields a
 * KmlGroup with one KmlObject per Placemark, coloured from Style blocks. KML aabbggrr colour
 * strings are rearranged into #aarrggbb form, and GetCenter and PolygonCenterPoint each derive a
 * single point from ring coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using GeoAPI.Geometries;
using NetTopologySuite.Geometries;
using System.IO;
using System.Xml;
namespace Mitevex.Core.KML
{
    /// <summary>
    /// A single area made of one outer ring plus zero or more holes, with display colours set by
    /// the readers; both ring containers are created in the constructor, so AddPoints and
    /// AddInnerBoundary can be called straight away.
    /// </summary>
    public class KmlBoundary
    {
        public KmlBoundary()
        {
            OuterBoundary = new KmlPolygon();
            InnerBoundary = new List<KmlPolygon>();
        }

        /// <summary>
        /// Viền màu của khu vực
        /// </summary>
        public String LineColor { get; set; }
        /// <summary>
        /// Màu nền của khu vực
        /// </summary>
        public String FillColor { get; set; }
        public KmlPolygon OuterBoundary { get; private set; }
        public List<KmlPolygon> InnerBoundary { get; private set; }
        public void AddInnerBoundary(KmlPolygon innerBoundary) { InnerBoundary.Add(innerBoundary); }

    }
    /// <summary>
    /// Holds one position in degrees; the fields are readonly, so a coordinate cannot change once
    /// built.
    /// </summary>
    public class KmlCoordinate
    {
        public readonly double Longitude;
        public readonly double Latitude;

        /// <summary>
        /// Takes latitude first, the reverse of the lon,lat order used in KML coordinate text, so
        /// callers building from that text must swap the two values.
        /// </summary>
        public KmlCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }

    /// <summary>
    /// Named collection of KmlObject entries; ReadPowerZone fills Objects with one entry per
    /// Placemark.
    /// </summary>
    public class KmlGroup : IKml
    {
        public List<KmlObject> Objects { get; private set; }

        public string Name { get; set; }
        public string Type { get; set; }
        public KmlGroup() { Objects = new List<KmlObject>(); }
    }

    /// <summary>
    /// One ring of coordinates kept in the order they appear in the text; AddPoints may be called
    /// repeatedly and appends on each call.
    /// </summary>
    public class KmlPolygon
    {
        public KmlPolygon()
        {
            Coordinates = new List<KmlCoordinate>();
        }
        public List<KmlCoordinate> Coordinates { get; private set; }
        public void AddPoints(string points) { Coordinates.AddRange(ParseCoordinates(points)); }
        /// <summary>
        /// Parses KML coordinate text of space-separated "lon,lat[,alt]" tuples with invariant
        /// culture, so "105.8,21.0" works under any locale. An altitude, when present, is ignored,
        /// and empty segments between spaces are skipped.
        /// </summary>
        private static List<KmlCoordinate> ParseCoordinates(string value)
        {
            List<KmlCoordinate> cords = new List<KmlCoordinate>();
            bool finished = false;
            int indexStart = 0;
            while (!(finished))
            {
                // Each pass handles the segment from indexStart up to the next space; when no
                // space is left, the segment runs to the end of the string and this becomes the
                // last pass.
                int indexEnd = value.IndexOf(' ', indexStart);

                if (indexEnd == -1)
                {
                    finished = true;
                    indexEnd = value.Length;
                }

                // The comma search is limited to the current segment, so a segment without a
                // comma, such as an empty one from two spaces in a row, is skipped instead of
                // reading into the next tuple.
                int index = value.IndexOf(',', indexStart, indexEnd - indexStart);

                if (index != -1)
                {
                    // A malformed number makes double.Parse throw, so one bad tuple aborts the
                    // whole call, and AddPoints adds nothing to the ring.
                    double longitude = double.Parse(value.Substring(indexStart, index - indexStart),
                                                    System.Globalization.CultureInfo.InvariantCulture);

                    // A second comma inside the segment marks the start of an altitude; without
                    // one, the latitude runs to the segment end. For "105.8,21.0,0 106.1,21.2" the
                    // first pass finds the space at 12 and commas at 5 and 10, giving longitude
                    // 105.8 and latitude 21.0; the second pass finds no second comma and reads
                    // 21.2 up to the end of the string.
                    int latEnd = value.IndexOf(',', index + 1, indexEnd - index - 1);
                    if (latEnd == -1)
                        latEnd = indexEnd;
                    double latitude = double.Parse(value.Substring(index + 1, latEnd - index - 1),
                                                   System.Globalization.CultureInfo.InvariantCulture);

                    indexStart = indexEnd + 1;
                    KmlCoordinate kmlCoordinate = new KmlCoordinate(latitude, longitude);
                    cords.Add(kmlCoordinate);
                }
                else
                    indexStart = indexEnd + 1;


            }

            return cords;
        }
        /// <summary>
        /// Returns the point NetTopologySuite's InteriorPoint places inside the polygon, which is
        /// not necessarily its centroid, or null for a null or empty list or for a ring that fails
        /// IsValid.
        /// </summary>
        public static Coordinate PolygonCenterPoint(IList<Coordinate> Points)
        {
            if (Points == null)
                return null;
            if (Points.Count == 0)
                return null;
            var firstPoint = Points[0];
            var lastPoint = Points[Points.Count - 1];
            // Closes the ring by appending the first point to the caller's own list, so that list
            // grows by one on every call that gets this far.
            Points.Add(Points[0]);
            var linear = new LinearRing(Points.ToArray());
            // Only a ring that passes IsValid is turned into a polygon; any other ring gives null.
            if (linear.IsValid)
            {
                var polygon = new Polygon(linear);
                var mpoint = new Coordinate(polygon.InteriorPoint.X, polygon.InteriorPoint.Y);
                polygon = null;
                linear = null ;
                return mpoint;

            }
            else
            {
                linear = null;
                return null;
            }

        }
    }


    /// <summary>
    /// One named feature: ReadPolygon appends a KmlBoundary to polygons for each Polygon it reads,
    /// while ZoneId and ZoneCode are filled only by ReadPowerZone, from SimpleData values.
    /// </summary>
    public class KmlObject : IKml
    {
        public KmlObject() { polygons = new List<KmlBoundary>(); }
        public List<KmlBoundary> polygons;
        public string Name { get; set; }
        public string Type { get; set; }
        public string ZoneId { get; set; }
        public string ZoneCode { get; set; }
    }

    public static class KmlReader
    {
        
        /// <summary>
        /// Returns null for null or empty input. The string is read twice: the first pass takes the
        /// first LineStyle colour and the PolyStyle colour after it, and the second pass starts
        /// over to collect every Polygon, because an XmlReader only moves forward.
        /// </summary>
        public static KmlObject ReadBoundary(String KML)
        {
            var kml = new KmlObject();
            string lineColor = "";
            string fillColor = "";
            if (string.IsNullOrEmpty(KML))
                return null;
            using (XmlReader reader = XmlReader.Create(new StringReader(KML)))
            {
                // ReadToFollowing stops at the first match anywhere after the current node, so any
                // later styles in the document are never consulted.
                reader.ReadToFollowing("LineStyle");
                reader.ReadToFollowing("color");
                reader.Read();
                string color = reader.Value;
                // A missing or "0" line colour falls back to black.
                if (string.IsNullOrEmpty(color) || color == "0")
                {
                    lineColor = "#000000";
                }
                else
                {
                    // KML writes colours as aabbggrr, and the pieces are reordered to #aarrggbb,
                    // so "ff0000ff" (opaque red in KML) becomes "#ffff0000".
                    var c1 = color.Substring(0, 2);
                    var c2 = color.Substring(2, 2);
                    var c3 = color.Substring(4, 2);
                    var c4 = color.Substring(6, 2);
                    lineColor = "#" + c1 + c4 + c3 + c2;
                }

                // The two Read calls step from the PolyStyle start tag past one intervening node,
                // such as whitespace; if they land on the color element, one more Read reaches its
                // text.
                reader.ReadToFollowing("PolyStyle");
                reader.Read();
                reader.Read();
                if (reader.Name == "color")
                    reader.Read();
                color = reader.Value;
                // Without a usable fill colour, the area is filled with its line colour.
                if (string.IsNullOrEmpty(color) || color == "0")
                {
                    fillColor = lineColor;
                }
                else
                {
                    var c1 = color.Substring(0, 2);
                    var c2 = color.Substring(2, 2);
                    var c3 = color.Substring(4, 2);
                    var c4 = color.Substring(6, 2);
                    fillColor = "#" + c1 + c4 + c3 + c2;
                }
            }
            using (XmlReader reader = XmlReader.Create(new StringReader(KML)))
            {
                // Each iteration hands the reader, positioned on a Polygon start tag, to
                // ReadPolygon, which moves it past that polygon's rings, so the next search
                // continues from there.
                while (reader.ReadToFollowing("Polygon"))
                {
                    ReadPolygon(reader, ref kml);
                }

            }
            // Colours go only to the first boundary; any further polygons keep null LineColor and
            // FillColor.
            if (kml.polygons.Count > 0)
            {
                kml.polygons[0].FillColor = fillColor;
                kml.polygons[0].LineColor = lineColor;
            }
            return kml;
        }
        /// <summary>
        /// Reads the first outerBoundaryIs ring after the reader's position, then the inner rings
        /// that follow it, and appends one KmlBoundary to obj.polygons.
        /// </summary>
        public static void ReadPolygon(XmlReader reader, ref KmlObject obj)
        {
            var polygon = new KmlBoundary();
            #region read OUTER boundaries
            reader.ReadToFollowing("outerBoundaryIs");
            reader.ReadToFollowing("LinearRing");
            reader.ReadToFollowing("coordinates");
            // Read moves from the coordinates start tag to its text node, whose Value is the raw
            // tuple list.
            reader.Read();
            polygon.OuterBoundary.AddPoints(reader.Value);
            // Moves onto the coordinates end tag; the three ReadEndElement calls then close
            // coordinates, LinearRing and outerBoundaryIs in that order, so the reader sits among
            // the outer boundary's siblings before inner rings are searched.
            reader.Read();
            reader.ReadEndElement();
            reader.ReadEndElement();
            reader.ReadEndElement();
            #endregion

            #region read INNER boundaries
            // Inner rings are read while further innerBoundaryIs siblings follow, and each one is
            // closed with the same read sequence as the outer ring.
            while (reader.ReadToNextSibling("innerBoundaryIs"))
            {
                var poly = new KmlPolygon();
                reader.ReadToFollowing("LinearRing");
                reader.ReadToFollowing("coordinates");
                reader.Read();
                poly.AddPoints(reader.Value);
                polygon.AddInnerBoundary(poly);
                reader.Read();
                reader.ReadEndElement();
                reader.ReadEndElement();
                reader.ReadEndElement();
            }
            #endregion
            if (polygon!=null)
            obj.polygons.Add(polygon);
        }
        /// <summary>
        /// Collects one colour per Style block (its last color element) and one object per Placemark,
        /// then gives each object the colour of the Style its styleUrl names, or without one the
        /// colour at its position.
        /// </summary>
        public static KmlGroup ReadPowerZone(String KML, int zoneId)
        {
            // Null or empty input returns null; that check runs only after these collections are
            // allocated.
            var kml = new KmlGroup();
            List<string> fillColorList = new List<string>();
            var styleColors = new Dictionary<string, string>();
            var styleUrls = new List<string>();
            if (string.IsNullOrEmpty(KML))
                return null;
            using (XmlReader reader = XmlReader.Create(new StringReader(KML)))
            {
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            if (reader.Name.Equals("Style", StringComparison.OrdinalIgnoreCase))
                            {
                                // styleStart is the slot this Style owns in fillColorList. Every
                                // color inside the Style, whether from LineStyle or PolyStyle,
                                // writes that one slot, so the last color element wins and each
                                // Style adds at most one entry.
                                int styleStart = fillColorList.Count;
                                // The id gets a leading '#' so it matches styleUrl values written
                                // as "#id"; a Style with no id attribute gets the key "#".
                                string styleId = "#" + reader.GetAttribute("id");
                                while (reader.Read())
                                {
                                    if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("color", StringComparison.OrdinalIgnoreCase))
                                    {
                                        reader.Read();
                                        string color = reader.Value;
                                        // This is the same aabbggrr to #aarrggbb reordering as in
                                        // ReadBoundary; a colour shorter than eight characters
                                        // makes Substring throw.
                                        var c1 = color.Substring(0, 2);
                                        var c2 = color.Substring(2, 2);
                                        var c3 = color.Substring(4, 2);
                                        var c4 = color.Substring(6, 2);
                                        var c = "#" + c1 + c4 + c3 + c2;
                                        if (fillColorList.Count > styleStart)
                                            fillColorList[styleStart] = c;
                                        else
                                            fillColorList.Add(c);
                                        styleColors[styleId] = c;
                                    }
                                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name.Equals("Style", StringComparison.OrdinalIgnoreCase))
                                        break;
                                }
                            }
                            else if (reader.Name == "Placemark")
                            {
                                var obj = new KmlObject();
                                string styleUrl = null;
                                while (reader.Read())
                                {
                                    // The key is looked up again on every node read and names the
                                    // SimpleData field whose value becomes ZoneId; when the lookup
                                    // yields nothing, key is null.
                                    var key = Mitevex.Core.DataModel.FieldZone.GetById(zoneId)?.fzn_zone_id_col;

                                    // A Polygon tag is handed to ReadPolygon, which advances the
                                    // reader past the rings; this loop then keeps reading until
                                    // the Placemark end tag.
                                    if (reader.Name == "Polygon")
                                    {
                                        ReadPolygon(reader, ref obj);
                                    }
                                    else if (reader.Name == "SimpleData" && reader.HasAttributes && reader.GetAttribute("name") == "ID")
                                    {
                                        // The "ID" field always supplies ZoneCode, and also ZoneId
                                        // when the key is "ID"; because this branch is checked
                                        // first, a key of "ID" never reaches the next branch.
                                        reader.Read();
                                        obj.ZoneCode = reader.Value;
                                        if(key== "ID")
                                            obj.ZoneId = reader.Value;
                                    }
                                    else if (reader.Name == "SimpleData" && reader.HasAttributes && reader.GetAttribute("name") == key)
                                    {
                                        reader.Read();
                                        obj.ZoneId = reader.Value;
                                    }
                                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("styleUrl", StringComparison.OrdinalIgnoreCase))
                                    {
                                        reader.Read();
                                        styleUrl = reader.Value;
                                    }
                                    else if (reader.NodeType == XmlNodeType.EndElement && reader.Name.Equals("Placemark", StringComparison.OrdinalIgnoreCase))
                                        break;
                                }
                                // When there is no ID field, ZoneCode falls back to ZoneId, which
                                // may itself be null.
                                if (string.IsNullOrEmpty(obj.ZoneCode))
                                {
                                    obj.ZoneCode = obj.ZoneId;
                                }
                                kml.Objects.Add(obj);
                                // styleUrls runs parallel to kml.Objects, with one entry (possibly
                                // null) per Placemark, so the colouring loop can index both with
                                // the same counter.
                                styleUrls.Add(styleUrl);
                            }
                            break;
                        case XmlNodeType.Text:
                            break;
                    }

                }
            }
            // The nth Placemark takes the colour of the Style its styleUrl names; without one,
            // the nth colour found.
            int counter = 0;
            foreach(var r in kml.Objects)
            {
                foreach(var p in r.polygons)
                {
                    // When the styleUrl is absent or names no collected Style, fillColorList is
                    // indexed by Placemark position, which requires at least counter + 1 collected
                    // colours or indexing throws ArgumentOutOfRangeException. A Placemark without
                    // polygons takes no colour but still advances the counter.
                    var color = styleUrls[counter] != null && styleColors.ContainsKey(styleUrls[counter]) ? styleColors[styleUrls[counter]] : fillColorList[counter];
                    p.FillColor = color;
                    p.LineColor = color;
                }
                counter++;
            }
            return kml;
        }

        public static void ReadMultiPolygon(XmlReader reader, ref KmlObject obj)
        {
            do
            {

            } while (reader.Read());
        }

        /// <summary>
        /// Returns [latitude, longitude] at the midpoint of the bounding box of outer-ring
        /// coordinates, null for a null object or list, and [0, 0] when no ring has coordinates.
        /// For latitudes 20 to 22 and longitudes 105 to 107 it gives [21, 106]; inner rings are
        /// ignored.
        /// </summary>
        public static double[] GetCenter(KmlObject polys)
        {
            if (polys == null)
                return null;
            if (polys.polygons == null)
                return null;
            double[] point = new double[2];

            double minLat = 0;
            double maxLat = 0;
            double minLong = 0;
            double maxLong = 0;
            for (int i=0;i<polys.polygons.Count();i++)
            {
                var polygon = polys.polygons[i];
                if (polygon.OuterBoundary != null)
                {
                    if (polygon.OuterBoundary.Coordinates != null)
                        if (polygon.OuterBoundary.Coordinates.Count > 0)
                        {
                            // The bounds are seeded from the first coordinate rather than left at
                            // zero, so that ranges lying entirely away from zero are not stretched
                            // toward it.
                            minLat = polygon.OuterBoundary.Coordinates[0].Latitude;
                            maxLat = polygon.OuterBoundary.Coordinates[0].Latitude;
                            minLong = polygon.OuterBoundary.Coordinates[0].Longitude;
                            maxLong = polygon.OuterBoundary.Coordinates[0].Longitude;
                            for (int j=1;j<polygon.OuterBoundary.Coordinates.Count();j++)
                            {
                                if(polygon.OuterBoundary.Coordinates[j].Latitude<minLat)
                                {
                                    minLat = polygon.OuterBoundary.Coordinates[j].Latitude;
                                }
                                if (polygon.OuterBoundary.Coordinates[j].Latitude > maxLat)
                                {
                                    maxLat = polygon.OuterBoundary.Coordinates[j].Latitude;
                                }
                                if (polygon.OuterBoundary.Coordinates[j].Longitude < minLong)
                                {
                                    minLong = polygon.OuterBoundary.Coordinates[j].Longitude;
                                }
                                if (polygon.OuterBoundary.Coordinates[j].Longitude > maxLong)
                                {
                                    maxLong = polygon.OuterBoundary.Coordinates[j].Longitude;
                                }
                            }
                        }
                }
            }
            point[0] = (minLat + maxLat) / 2;
            point[1] = (minLong + maxLong) / 2;
            return point;
        }
    }
}
