/*
 * Loads field boundary and zone KML files from the per-farm geo_cache folder on the device, parses
 * them into KmlObject and KmlGroup models, and turns those models into Google Maps polygons. The
 * readers build the cache path from ViewModelBag.PhoneDataDir and a farm master id, read the text,
 * and pass it to ReadBoundary or ReadPowerZone according to the layer Type. The Create methods
 * compute per-polygon extents into a PolygonGroup and post map.AddPolygon calls through
 * RunOnUiThread, so the group's Polygons list is filled by those actions, which run at once only
 * when already on the UI thread. SaveKmlLayer writes a drawn boundary back out as KML and records
 * it as a GeoFileLayer row. The remaining helpers do point-in-polygon tests, spherical area,
 * heading and offset maths, and camera fitting, several of them reading or writing the shared
 * ViewModelBag position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;

using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.KML;
using Mitevex.Core.ViewModel;

using Android.Graphics;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

using GeoAPI.Geometries;
using NetTopologySuite.Algorithm;
using System.Diagnostics;
using Android.App;
using Activity = Android.App.Activity;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Static so that MidPoint, ToRadians and ToDegrees can be extension methods; it keeps no state
    /// of its own, but several methods read ViewModelBag.Latitude and Longitude as a default
    /// centre, and GetBoundaryKML writes them.
    /// </summary>
    public static class KmlUtil
    {
        /// <summary>
        /// Lower-case layer type names; callers compare either Type.ToLower() or an ordinal
        /// ignore-case comparison against these, so "Boundary" and "BOUNDARY" both match.
        /// </summary>
        private const string BOUNDARY = "boundary";
        private const string ZONE = "zone";

        /// <summary>
        /// SecurityElement.Escape replaces the XML special characters in the value's string form
        /// for use in element text; null passes through as null, which string.Format in
        /// SaveKmlLayer then renders as an empty element.
        /// </summary>
        private static string EscapeXml(object value)
        {
            return value == null ? null : System.Security.SecurityElement.Escape(value.ToString());
        }
        /// <summary>
        /// Looks up one layer by id and parses it, throwing away the centre. zoneId only matters
        /// for zone layers, where ReadPowerZone uses it to find which SimpleData column holds each
        /// placemark's zone id.
        /// </summary>
        public static IKml GetKmlLayer(int id, int zoneId)
        {
            double[] center;
            return GetKmlLayersByGeoFileLayer(GeoFileLayerViewModel.GetLayersKmlLayer(id), out center, zoneId);
        }
        /// <summary>
        /// Returns every zone and boundary layer for the field and crop year whose cached file
        /// exists and parses, keyed by layer Id. Missing files are skipped silently, unreadable and
        /// unparseable ones are logged and skipped, and other layer types are ignored. center is
        /// set to null and never assigned afterwards.
        /// </summary>
        public static Dictionary<int, IKml> GetKmlLayers(int fieldId, int cropYear, out double[] center)
        {
            Dictionary<int, IKml> kmlLayersDic = new Dictionary<int, IKml>();

            var geoFileLayers = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);
            center = null;
            foreach (var geoFile in geoFileLayers)
            {
                // Cache path is PhoneDataDir + farm master id + "/geo_cache/" + file name,
                // concatenated directly, so PhoneDataDir has to end with a separator; e.g.
                // "/data/" with farm 12 and "a.kml" gives "/data/12/geo_cache/a.kml".
                var path = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/" + "geo_cache/" + geoFile.FileName;

                if (File.Exists(path))
                {
                    try
                    {
                        // A read failure leaves geoFile.Kml holding whatever it held before, so
                        // the emptiness check below decides whether parsing still happens.
                        geoFile.Kml = File.ReadAllText(path);
                    }
                    catch (System.Exception ex)
                    {
                        ActivityHelper.LogError("Couldn't read kml file.  It's probably being held by the service.");
                    }

                    // Whitespace-only text is treated as empty and the layer is skipped without
                    // logging.
                    if (!string.IsNullOrWhiteSpace(geoFile.Kml))
                    {
                        try
                        {
                            // A null Type throws here; the exception lands in the catch below and
                            // is logged as a malformed file, so one bad layer does not stop the
                            // loop.
                            if (geoFile.Type.ToLower() == ZONE)
                            {
                                // A null ZoneId passes 0, which ReadPowerZone hands to
                                // FieldZone.GetById to find the zone id column name.
                                KmlGroup zone = ReadPowerZone(geoFile.Kml, geoFile.ZoneId ?? 0);
                                if (zone == null)
                                    continue;
                                // Name and Type come from the layer record, not the KML text, so
                                // later Type checks in CreateBoundaryPolygons and
                                // IsUserInsideFieldLocation depend on the database value.
                                zone.Name = geoFile.Name;
                                zone.Type = geoFile.Type;
                                // Dictionary.Add throws on a duplicate layer Id; the catch below
                                // logs it as malformed and the first entry stays.
                                kmlLayersDic.Add(geoFile.Id, zone);
                            }
                            else if (geoFile.Type.ToLower() == BOUNDARY)
                            {
                                // ReadBoundary reads only the first LineStyle and PolyStyle
                                // colours and applies them to the first polygon.
                                KmlObject boundary = ReadBoundary(geoFile.Kml);
                                if (boundary == null)
                                    continue;
                                boundary.Name = geoFile.Name;
                                boundary.Type = geoFile.Type;
                                // Same duplicate-Id behaviour as the zone branch: the second layer
                                // with an Id already in the dictionary is dropped and logged.
                                kmlLayersDic.Add(geoFile.Id, boundary);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            ActivityHelper.LogError("Couldn't read kml file.  It could be partial or mal-formed.");
                        }
                    }
                }
            }

            // May be empty but is never null, unlike GetBoundaryKmlLayers which returns null when
            // nothing parses.
            return kmlLayersDic;
        }

        /// <summary>
        /// Create boundary kml to draw on map 
        /// </summary>
        /// <param name="context">Activity object.</param>
        /// <param name="map">GoogleMap object.</param>
        /// <param name="boundary">KmlObject containing boundary data.</param>
        public static PolygonGroup CreateBoundaryPolygons(Activity context, GoogleMap map, KmlObject boundary, bool bFillPolygon)
        {
            // Returned even when nothing is drawn, so callers get an empty group rather than null.
            PolygonGroup polygonGroup = new PolygonGroup();
            // Only objects whose Type is boundary are drawn; any other Type returns the empty
            // group with no centre or bounds set.
            if (boundary.Type.ToLower() == BOUNDARY)
            {
                if ((boundary != null) && (map != null))
                {
                    // The centre comes from KmlReader and is independent of the min/max extents
                    // gathered below.
                    polygonGroup.Center = KmlReader.GetCenter(boundary);
                    // Red is the default stroke until a polygon supplies LineColor; because
                    // strokeColor lives outside the loop, a polygon without LineColor keeps the
                    // colour of the polygon before it. ReadBoundary sets LineColor only on the
                    // first polygon, so that colour carries through to the rest.
                    Color strokeColor = Color.Red;
                    // Accumulates the corners of every polygon so innerBounds ends up as the union
                    // of all of them.
                    var bounds = new LatLngBounds.Builder();
                    foreach (KmlBoundary poly in boundary.polygons)
                    {
                        var polyOptions = new PolygonOptions();
                        // Seeded with the opposite extremes so the first coordinate replaces each
                        // one; e.g. a single point at (45, -100) makes both latitudes 45 and both
                        // longitudes -100.
                        double? minLatitude = 90d;
                        double? minLongitude = 180d;
                        double? maxLatitude = -90d;
                        double? maxLongitude = -180d;

                        // A Java ArrayList is used because PolygonOptions.AddAll takes a Java
                        // Iterable of LatLng.
                        using (var list = new Java.Util.ArrayList())
                        {
                            foreach (KmlCoordinate coord in poly.OuterBoundary.Coordinates)
                            {
                                using (var jCoord = new LatLng(coord.Latitude, coord.Longitude))
                                {
                                    //Get min and max points of polygon
                                    if (coord.Latitude < minLatitude.GetValueOrDefault()) minLatitude = coord.Latitude;
                                    if (coord.Latitude > maxLatitude.GetValueOrDefault()) maxLatitude = coord.Latitude;
                                    if (coord.Longitude < minLongitude.GetValueOrDefault()) minLongitude = coord.Longitude;
                                    if (coord.Longitude > maxLongitude.GetValueOrDefault()) maxLongitude = coord.Longitude;

                                    list.Add(jCoord);
                                }
                            }
                            // Only the outer ring goes in through AddAll; holes are added
                            // separately with AddHole below.
                            polyOptions.AddAll(list);
                        }
                        // The nullable values were seeded and are never null, so the ViewModelBag
                        // fallbacks are not reached. Each polygon overwrites the group's min/max
                        // fields, so they end with the last polygon's extents while bounds holds
                        // the union.
                        polygonGroup.minLatitude = minLatitude.GetValueOrDefault(ViewModelBag.Latitude);
                        polygonGroup.minLongitude = minLongitude.GetValueOrDefault(ViewModelBag.Longitude);
                        polygonGroup.maxLatitude = maxLatitude.GetValueOrDefault(ViewModelBag.Latitude);
                        polygonGroup.maxLongitude = maxLongitude.GetValueOrDefault(ViewModelBag.Longitude);

                        // Including the two opposite corners is enough for the builder to cover
                        // the whole polygon's rectangle.
                        bounds.Include(new LatLng(polygonGroup.minLatitude, polygonGroup.minLongitude));
                        bounds.Include(new LatLng(polygonGroup.maxLatitude, polygonGroup.maxLongitude));

                        // Each inner ring becomes a hole of the same PolygonOptions, so the map
                        // cuts it out of the fill.
                        foreach (KmlPolygon hole in poly.InnerBoundary)
                        {
                            var holeList = new Java.Util.ArrayList();
                            foreach (KmlCoordinate coord in hole.Coordinates)
                            {
                                LatLng point = new LatLng(coord.Latitude, coord.Longitude);
                                holeList.Add(point);
                            }
                            polyOptions.AddHole(holeList);
                            holeList.Dispose();
                        }

                        if (poly.LineColor != null)
                        {
                            // ParseColor accepts "#RRGGBB" or "#AARRGGBB" and throws on anything
                            // else; ReadBoundary produces the eight-digit form.
                            strokeColor = Color.ParseColor(poly.LineColor);
                        }
                        // The alpha byte is forced to 0x58 whatever alpha the KML colour carried,
                        // and the result is also stored as the group's lineColor.
                        strokeColor.A = 0x58;
                        polygonGroup.lineColor = strokeColor;

                        // Filled polygons use the same translucent colour for fill and stroke;
                        // unfilled ones get a fully transparent fill with only the outline drawn.
                        if (bFillPolygon)
                        {
                            polyOptions.InvokeFillColor((int)strokeColor);
                            polyOptions.InvokeStrokeColor((int)strokeColor);
                        }
                        else
                        {
                            polyOptions.InvokeFillColor(Android.Graphics.Color.ParseColor("#00000000"));
                            polyOptions.InvokeStrokeColor((int)strokeColor);
                        }

                        polyOptions.InvokeStrokeWidth(4f);
                        // Map objects are added on the UI thread. The polygon is added with
                        // Visible(false), so it does not show until something sets Visible on the
                        // returned Polygon from the group.
                        context.RunOnUiThread(() =>
                        {
                            // map is a captured parameter that was already checked non-null, so
                            // this returns early only if that captured value is null when the
                            // action runs.
                            if (map == null) return;
                            //Add to map
                            polyOptions.Visible(false);
                            Polygon polygon = map.AddPolygon(polyOptions);
                            polygonGroup.Polygons.Add(polygon);
                        });
                    }
                    // LatLngBounds.Builder.Build throws when no point was included, so a boundary
                    // with no polygons throws here rather than returning an empty group.
                    polygonGroup.innerBounds = bounds.Build();
                }
            }
            return polygonGroup;
        }

        /// <summary>
        /// Collect the outer boundary points of the boundary kml.
        /// </summary>
        /// <param name="boundary">KmlObject containing boundary data.</param>
        public static PolygonOptions GetPoints(KmlObject boundary)
        {
            // Concatenates the outer rings of all polygons into one PolygonOptions and ignores
            // holes; with several polygons their points run on into a single ring. A null boundary
            // gives empty options.
            PolygonOptions polygonOptions = new Android.Gms.Maps.Model.PolygonOptions();
            if (boundary != null)
            {
                foreach (KmlBoundary poly in boundary.polygons)
                {
                    foreach (KmlCoordinate coord in poly.OuterBoundary.Coordinates)
                    {
                        polygonOptions.Add(new LatLng(coord.Latitude, coord.Longitude));
                    }

                }
            }
            return polygonOptions;
        }

        /// <summary>
        /// Create power zone kml to draw on map. 
        /// </summary>
        /// <param name="context">Activity object.</param>
        /// <param name="map">GoogleMap object.</param>
        /// <param name="powerzone">KmlGroup containing power zone data.</param>
        public static PolygonGroup CreatePowerZonePolygons(Activity context, GoogleMap map, KmlGroup powerzone, int? ZondId, bool showLabel)
        {
            // Unlike CreateBoundaryPolygons, no Type check is made and polygons are grouped by
            // zone so each zone can get one label.
            PolygonGroup polygonGroup = new PolygonGroup();
            // Times the build; elapsed milliseconds are logged at the start of each object and in
            // the final summary line.
            var stopwatch = new System.Diagnostics.Stopwatch();

            stopwatch.Start();
            // Counters for the summary log only: polygons built, and points across outer and inner
            // rings.
            int polCount = 0;
            int pointCount = 0;

            if ((powerzone != null) && (map != null))
            {
                // PolygonOptions grouped by the placemark's ZoneId, so that each zone's polygons
                // can be labelled together after they are on the map.
                var polylist = new Dictionary<string, List<PolygonOptions>>();
                var bounds = new LatLngBounds.Builder();
                foreach (KmlObject poly in powerzone.Objects)
                {
                    BraverixLogger.DefaultLogger.WriteLine("powerzone.Objects start:\t" + stopwatch.ElapsedMilliseconds.ToString());
                    foreach (KmlBoundary outerboundary in poly.polygons)
                    {
                        pointCount += outerboundary.OuterBoundary.Coordinates.Count;
                        PolygonOptions polyOptions = new PolygonOptions();
                        // Same opposite-extreme seeding as in CreateBoundaryPolygons; the group's
                        // min/max again end with the last polygon's extents while bounds collects
                        // them all.
                        double? minLatitude = 90d;
                        double? minLongitude = 180d;
                        double? maxLatitude = -90d;
                        double? maxLongitude = -180d;
                        using (var list = new Java.Util.ArrayList())
                        {
                            foreach (KmlCoordinate coord in outerboundary.OuterBoundary.Coordinates)
                            {
                                using (var jCoord = new LatLng(coord.Latitude, coord.Longitude))
                                {
                                    //Get min and max points of polygon
                                    if (coord.Latitude < minLatitude.GetValueOrDefault()) minLatitude = coord.Latitude;
                                    if (coord.Latitude > maxLatitude.GetValueOrDefault()) maxLatitude = coord.Latitude;
                                    if (coord.Longitude < minLongitude.GetValueOrDefault()) minLongitude = coord.Longitude;
                                    if (coord.Longitude > maxLongitude.GetValueOrDefault()) maxLongitude = coord.Longitude;

                                    list.Add(jCoord);
                                }
                            }
                            polyOptions.AddAll(list);
                        }
                        polygonGroup.minLatitude = minLatitude.GetValueOrDefault(ViewModelBag.Latitude);
                        polygonGroup.minLongitude = minLongitude.GetValueOrDefault(ViewModelBag.Longitude);
                        polygonGroup.maxLatitude = maxLatitude.GetValueOrDefault(ViewModelBag.Latitude);
                        polygonGroup.maxLongitude = maxLongitude.GetValueOrDefault(ViewModelBag.Longitude);

                        bounds.Include(new LatLng(polygonGroup.minLatitude, polygonGroup.minLongitude));
                        bounds.Include(new LatLng(polygonGroup.maxLatitude, polygonGroup.maxLongitude));

                        // Hole points are added to pointCount as well, so the logged total covers
                        // outer and inner rings.
                        foreach (KmlPolygon hole in outerboundary.InnerBoundary)
                        {
                            pointCount += hole.Coordinates.Count;
                            var holeList = new Java.Util.ArrayList();
                            foreach (KmlCoordinate coord in hole.Coordinates)
                            {
                                LatLng point = new LatLng(coord.Latitude, coord.Longitude);
                                holeList.Add(point);
                            }
                            polyOptions.AddHole(holeList);
                        }
                        // Fill and stroke use the same colour with its own KML alpha, with no 0x58
                        // override. ReadPowerZone assigns LineColor to every polygon it reads, and
                        // ParseColor throws on a null or badly formatted value.
                        Color strokeColor = Color.ParseColor(outerboundary.LineColor);
                        polyOptions.InvokeFillColor((int)strokeColor);
                        polyOptions.InvokeStrokeColor((int)strokeColor);
                        polyOptions.InvokeStrokeWidth(3f);

                        // A null ZoneId is replaced by an empty string so it can be a dictionary
                        // key; this writes back into the KmlObject, so later readers see "" rather
                        // than null.
                        if (poly.ZoneId == null)
                        {
                            poly.ZoneId = "";
                        }
                        // Creates the zone's list on first sight of a ZoneId; later polygons of
                        // the same zone append to that same list.
                        if (!polylist.TryGetValue(poly.ZoneId, out List<PolygonOptions> polysByZone))
                        {
                            polysByZone = new List<PolygonOptions>();
                            polylist[poly.ZoneId] = polysByZone;
                        }

                        if (polysByZone == null)
                        {
                            polysByZone = new List<PolygonOptions>();
                        }
                        polysByZone.Add(polyOptions);
                        polCount++;
                    }
                }
                // Build throws if no polygon was seen, which happens when every object has an
                // empty polygons list.
                polygonGroup.innerBounds = bounds.Build();

                // Filled inside the UI-thread action, mapping each zone id to the Polygon objects
                // actually added to the map.
                Dictionary<string, List<Polygon>> polyListByZone = new Dictionary<string, List<Polygon>>();
                // All map mutations happen on the UI thread; when called from another thread, the
                // returned group's Polygons may still be empty at return and fill later.
                context.RunOnUiThread(() =>
                {
                    foreach (var items in polylist)
                    {
                        List<Polygon> polygonsByZone = new List<Polygon>();
                        foreach (var item in items.Value)
                        {
                            // Create a polygon and return its reference
                            Polygon polygon = map.AddPolygon(item);

                            polygonGroup.Polygons.Add(polygon);

                            polygonsByZone.Add(polygon);
                        }
                        // Keys come straight from polylist, so each zone id is added once and Add
                        // cannot hit a duplicate.
                        polyListByZone.Add(items.Key, polygonsByZone);
                    }

                    // One label per zone, using the zone id string as the label text and all of
                    // that zone's polygons; an empty-string key comes from placemarks without a
                    // zone id.
                    if (showLabel)
                    {
                        foreach (var poly in polyListByZone)
                        {
                            PolygonGroup.AddFieldName(poly.Value.ToList(), map, poly.Key, true);
                        }
                    }
                });
            }
            // Written even when powerzone or map is null, in which case both counts are zero.
            BraverixLogger.DefaultLogger.WriteLine("CreatePowerZonePolygons end:\t" + stopwatch.ElapsedMilliseconds.ToString() + "\t" + polCount.ToString() + "\tpoints:\t" + pointCount.ToString());
            return polygonGroup;
        }

        /// <summary>
        /// New boundary: takes the next negative id as the layer id and builds the file name
        /// "&lt;fieldId&gt;_&lt;cropYear&gt;_boundary_&lt;id&gt;.kml" in the farm's geo_cache
        /// folder, e.g. field 7 with id -3 gives "7_&lt;cropYear&gt;_boundary_-3.kml". The
        /// overload's non-positive-id branch then inserts a new GeoFileLayer row.
        /// </summary>
        public static void SaveKmlLayer(FieldDetailViewModel fld, PolygonGroup polys)
        {
            int kmlId = GeoFileLayer.GetNextNegativeId();
            string filename = fld.Id.ToString() + "_" + fld.CropYear.ToString() + "_" + BOUNDARY + "_" + kmlId.ToString();
            FileInfo fi = new FileInfo(ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/" + "geo_cache/" + filename + ".kml");
            SaveKmlLayer(fld, kmlId, fi, polys);
        }

        /// <summary>
        /// Serialises only the first polygon of the group, using its stroke colour and outer
        /// points; with a null or empty group nothing is written and no row is touched.
        /// </summary>
        public static void SaveKmlLayer(FieldDetailViewModel fld, int KmlId, FileInfo existingFile, PolygonGroup polys)
        {
            int strokecolor = 0;
            if (polys != null && polys.Polygons != null && polys.Polygons.Count > 0)
            {
                strokecolor = polys.Polygons[0].StrokeColor;
                // ToString("X") gives uppercase hex of the ARGB int, e.g. 0x58FF0000 gives
                // "58FF0000", split into alpha 58, red FF, green 00, blue 00. The fixed substrings
                // assume eight digits, which holds when alpha is at least 0x10.
                string argb = strokecolor.ToString("X");
                string alpha = argb.Substring(0, 2);
                string red = argb.Substring(2, 2);
                string green = argb.Substring(4, 2);
                string blue = argb.Substring(6, 2);

                // The file name, extension included, doubles as the Schema name and id and as the
                // schemaUrl reference below, so those three must stay identical.
                string filename = existingFile.Name;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n");
                sb.Append("<kml xmlns=\"http://www.opengis.net/kml/2.2\">\n");
                sb.Append("   <Document>\n      <Folder>\n        <name>");
                // Only ampersands are escaped in the field name, whereas the ExtendedData values
                // go through EscapeXml.
                sb.Append(fld.Name.Replace("&", "&amp;"));
                sb.Append("</name>\n        <Schema name=\"");
                sb.Append(filename + "\"");
                sb.Append(" id=\"" + filename);
                sb.Append("\">\n          <SimpleField name=\"Name\" type=\"string\"></SimpleField>\n          <SimpleField name=\"Description\" type=\"string\"></SimpleField>\n          <SimpleField name=\"ADSFLDID\" type=\"string\"></SimpleField>\n          <SimpleField name=\"ADSYEAR\" type=\"string\"></SimpleField>\n        </Schema>");

                sb.Append("\n        <Placemark>\n          <Style>\n            <LineStyle>\n              <color>");
                // KML colours are written aabbggrr, so the ARGB parts are reordered; "58FF0000"
                // becomes "580000FF". The same value is used for line and poly style.
                sb.Append(alpha + blue + green + red);
                sb.Append("</color>\n            </LineStyle>\n            <PolyStyle>\n              <color>");
                sb.Append(alpha + blue + green + red);
                sb.Append("</color>\n            </PolyStyle>\n          </Style>\n          <ExtendedData>\n            <SchemaData schemaUrl=\"");
                sb.Append("#" + filename + "\">");
                sb.Append("\n              <SimpleData name=\"ADSFLDID\">" + fld.Id.ToString() + "</SimpleData>");
                sb.Append("                                  \n              <SimpleData name=\"ADSYEAR\">" + fld.CropYear.ToString() + "</SimpleData>");
                // Escaped field details fill the Data elements; acres is DisplayArea or 0 when it
                // has no value.
                sb.Append(string.Format(@"
            </SchemaData>
              <Data name=""grower"">{0}</Data>
              <Data name=""farm"">{1}</Data>
              <Data name=""field name"">{2}</Data>
              <Data name=""field legal"">{3}</Data>
              <Data name=""crop"">{4}</Data>
              <Data name=""crop description"">{5}</Data>
              <Data name=""variety"">{6}</Data>
              <Data name=""acres"">{7}</Data>
           </ExtendedData>", EscapeXml(fld.FarmName), EscapeXml(fld.FarmName), fld.Name.Replace("&", "&amp;"), EscapeXml(fld.Legal),
           EscapeXml(fld.ActualCropString), EscapeXml(fld.CropDesc), EscapeXml(fld.Variety), fld.DisplayArea.GetValueOrDefault(0m)));

                // Only an outer ring is written; holes in the drawn polygon are not serialised.
                sb.Append("\n           <Polygon>\n              <outerBoundaryIs>\n                <LinearRing>\n\t\t\t\t  <coordinates>");

                // Coordinates are written "lon,lat" separated by spaces, formatted with the
                // invariant culture so decimals always use "." whatever the device locale.
                foreach (var ll in polys.Polygons[0].Points)
                {
                    sb.Append(ll.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + ll.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
                }
                // Removes the trailing space left after the last coordinate pair.
                sb.Remove(sb.Length - 1, 1);

                sb.Append("</coordinates>\n                </LinearRing>\n              </outerBoundaryIs>\n            </Polygon>\n          </Placemark>\n        </Folder>\n      </Document>\n</kml>");
                // A new file is created with CreateText; an existing one is overwritten in full.
                FileInfo fi = existingFile;
                if (!fi.Exists)
                {
                    using (StreamWriter sw = fi.CreateText())
                    {
                        sw.Write(sb.ToString());
                    }
                }
                else
                {
                    File.WriteAllText(fi.FullName, sb.ToString());

                }
                // Positive ids are existing layers, so only their date is refreshed. Zero or
                // negative ids insert a new row whose file name swaps ".kml" for ".shp", typed
                // "shp" and "Boundary", keeping the negative id as gly_id.
                if (KmlId > 0)
                {
                    var geofile = new GeoFileLayer();
                    geofile.Get(KmlId);
                    geofile.gly_date = DateTime.Now;
                    geofile.Update();
                }
                else
                {
                    var newGeoFile = new GeoFileLayer()
                    {
                        gly_crop_year = fld.CropYear,
                        gly_date = DateTime.Now,
                        gly_file_type = "shp",
                        gly_filename = filename.Replace(".kml", ".shp"),
                        gly_fld_id = fld.Id,
                        gly_name = fld.CropYear.ToString() + " Boundary",
                        gly_projection = "WGS 84",
                        gly_type = "Boundary",
                        gly_id = KmlId
                    };
                    newGeoFile.Insert();
                }
            }
        }

        /// <summary>
        /// Arithmetic mean of latitude and longitude, not a great-circle midpoint; e.g. (10, 20)
        /// and (30, 40) give (20, 30), and longitudes 179 and -179 give 0.
        /// </summary>
        public static LatLng MidPoint(this LatLng startPoint, LatLng otherPoint)
        {
            double avgLatitude = (startPoint.Latitude + otherPoint.Latitude) / 2;
            double avgLongitude = (startPoint.Longitude + otherPoint.Longitude) / 2;

            return new LatLng(avgLatitude, avgLongitude);
        }

        /// <summary>
        /// Retrieve list of Geo file layer.
        /// </summary>
        /// <param name="fieldId">Specific field id to be filter.</param>
        /// <param name="cropYear">Specific crop year to be filter.</param>
        /// <returns>Returns GeoFileLayerViewModel list of Geo file layer.</returns>
        public static List<GeoFileLayerViewModel> GetBoundaryKmlLayersName(int fieldId, int cropYear)
        {
            // Keeps only boundary layers, comparing Type case-insensitively; a null Type would
            // throw in Equals.
            return (GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear).Where(x => x.Type.Equals(BOUNDARY, StringComparison.OrdinalIgnoreCase)).ToList());
        }

        /// <summary>
        /// Retrieve power zone and boundary list.
        /// </summary>
        /// <param name="fieldId">Specific field id to be filter.</param>
        /// <param name="cropYear">Specific crop year to be filter.</param>
        /// <returns>Returns GeoFileLayerViewModel list of Geo file layer.</returns>
        public static List<GeoFileLayerViewModel> GetKmlLayersName(int fieldId, int cropYear)
        {
            // Returns only zone and boundary layers, case-insensitively. Iterating a ToArray copy
            // allows removing from the list inside the loop, and an empty result is returned as a
            // new empty list.
            List<GeoFileLayerViewModel> geoFileLayers = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);
            foreach (var geoFileLayer in geoFileLayers.ToArray())
            {
                if (!geoFileLayer.Type.Equals(ZONE, StringComparison.OrdinalIgnoreCase) && !geoFileLayer.Type.Equals(BOUNDARY, StringComparison.OrdinalIgnoreCase))
                {
                    geoFileLayers.Remove(geoFileLayer);
                }
            }
            if (geoFileLayers != null && geoFileLayers.Count > 0)
            {
                return geoFileLayers;
            }
            else
            {
                return new List<GeoFileLayerViewModel>();
            }
        }

        /// <summary>
        /// Returns null when the file is missing, the type is neither zone nor boundary, or the
        /// reader returns null. center is always the current ViewModelBag position. Unlike
        /// GetKmlLayers, the parse calls are outside any try, so a malformed file throws to the
        /// caller.
        /// </summary>
        public static IKml GetKmlLayersByGeoFileLayer(GeoFileLayerViewModel geoFile, out double[] center, int ZoneId)
        {

            IKml powerZone = null;
            center = new double[] { ViewModelBag.Latitude, ViewModelBag.Longitude };

            var path = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/" + "geo_cache/" + geoFile.FileName;

            if (File.Exists(path))
            {
                try
                {
                    // On a read failure geoFile.Kml keeps its previous value, which is then
                    // parsed; empty text makes both readers return null.
                    geoFile.Kml = File.ReadAllText(path);
                }
                catch (System.Exception ex)
                {
                    BraverixLogger.DefaultLogger.Error("Couldn't read kml file. It's probably being held by the service");
                }

                if (geoFile.Type.ToLower() == ZONE)
                {
                    KmlGroup zone = ReadPowerZone(geoFile.Kml, ZoneId);
                    if (zone != null)
                    {
                        zone.Name = geoFile.Name;
                        zone.Type = geoFile.Type;
                        powerZone = zone;
                    }
                }
                else if (geoFile.Type.ToLower() == BOUNDARY)
                {
                    KmlObject boundary = ReadBoundary(geoFile.Kml);
                    if (boundary != null)
                    {
                        boundary.Name = geoFile.Name;
                        boundary.Type = geoFile.Type;
                        powerZone = boundary;
                    }
                }
            }
            else
            {
                BraverixLogger.DefaultLogger.Error("File doesn't exist, Path : " + path);
            }
            return powerZone;
        }

        public static Dictionary<int, IKml> GetBoundaryKmlLayers(int fieldId, int cropYear, out double[] center)
        {
            // Created only on the first boundary that parses, so callers get null rather than an
            // empty dictionary when there is none.
            Dictionary<int, IKml> boundaryKmlLayersDic = null;
            // center is only ever the current ViewModelBag position here, not the boundary's
            // centre.
            center = new double[] { ViewModelBag.Latitude, ViewModelBag.Longitude };

            var geoFileLayers = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);
            foreach (var geoFile in geoFileLayers)
            {
                var path = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/" + "geo_cache/" + geoFile.FileName;

                if (File.Exists(path))
                {
                    try
                    {
                        geoFile.Kml = File.ReadAllText(path);
                    }
                    catch (System.Exception ex)
                    {
                        BraverixLogger.DefaultLogger.Error("Couldn't read kml file. It's probably being held by the service");
                    }

                    // Unlike GetKmlLayers this uses IsNullOrEmpty, so whitespace-only text goes on
                    // to ReadBoundary and its failure is caught and logged below.
                    if (!string.IsNullOrEmpty(geoFile.Kml))
                    {
                        try
                        {
                            // Zone layers are read from disk but skipped; only boundaries are
                            // parsed and added.
                            if (geoFile.Type.ToLower() == BOUNDARY)
                            {
                                KmlObject boundary = ReadBoundary(geoFile.Kml);
                                if (boundary == null)
                                    continue;
                                boundary.Name = geoFile.Name;
                                boundary.Type = geoFile.Type;
                                if (boundaryKmlLayersDic == null)
                                {
                                    boundaryKmlLayersDic = new Dictionary<int, IKml>();
                                }
                                // A duplicate Id throws and is caught below as malformed, keeping
                                // the first entry.
                                boundaryKmlLayersDic.Add(geoFile.Id, boundary);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            BraverixLogger.DefaultLogger.Error("Couldn't read kml file. It could be partial or mal-formed.");
                        }
                    }
                }
                else
                {
                    BraverixLogger.DefaultLogger.Error("File doesn't exist, Path : " + path);
                }
            }            
            return boundaryKmlLayersDic;
        }

        /// <summary>
        /// Retrieve the boundary Geo file layer.
        /// </summary>
        /// <param name="fieldId">Specific field id to be filter.</param>
        /// <param name="cropYear">Specific crop year to be filter.</param>
        /// <returns>Returns GeoFileLayerViewModel of the boundary Geo file layer.</returns>
        public static GeoFileLayerViewModel GetGeoFileLayerViewModel(int fieldId, int cropYear)
        {
            // Returns the first boundary layer in the order GetLayersKmlLayers gives, or null when
            // there is none; unlike the readers above it does not touch the file.
            var geoFileLayers = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);
            
            foreach (var geoFile in geoFileLayers)
            {                
                if (geoFile.Type.ToLower() == BOUNDARY)
                {
                    return geoFile;
                }                
            }

            return null;
        }

        /// <summary>
        /// Forward-only read: the first LineStyle's color gives the line colour, the following
        /// PolyStyle's color gives the fill, then every later Polygon element is parsed. Colours go
        /// from KML aabbggrr to "#aarrggbb"; e.g. "ff0000ff" becomes "#ffff0000". Empty or null
        /// text returns null.
        /// </summary>
        public static KmlObject ReadBoundary(string KML)
        {
            KmlObject boundary = new KmlObject();
            string lineColor = "";
            string fillColor = "";

            if (string.IsNullOrEmpty(KML))
            {
                return null;
            }

            using (var stream = new StringReader(KML))
            {
                using (XmlReader reader = XmlReader.Create(stream))
                {
                    // Read is forward-only, so LineStyle has to come before PolyStyle and both
                    // before the first Polygon in the file; anything skipped over is not read
                    // again.
                    reader.ReadToFollowing("LineStyle");

                    reader.ReadToFollowing("color");

                    // Moves from the color start tag onto its text node, whose Value is the colour
                    // string.
                    reader.Read();
                    string abgr = reader.Value;
                    // A literal "0" colour becomes "#000000", which ParseColor treats as opaque
                    // black.
                    if (abgr == "0")
                    {
                        lineColor = "#000000";
                    }
                    else
                    {
                        string alpha = abgr.Substring(0, 2);
                        string blue = abgr.Substring(2, 2);
                        string green = abgr.Substring(4, 2);
                        string red = abgr.Substring(6, 2);
                        lineColor = "#" + alpha + red + green + blue;
                    }
                    reader.ReadToFollowing("PolyStyle");
                    // With default reader settings, whitespace between tags comes back as its own
                    // node, so two Reads step past PolyStyle's whitespace onto the next node; if
                    // that node is color, one more Read reaches its text.
                    reader.Read();
                    reader.Read();
                    if (reader.Name == "color")
                    {
                        reader.Read();
                    }

                    abgr = reader.Value;
                    // A "0" fill reuses the line colour instead of black.
                    if (abgr == "0")
                    {
                        fillColor = lineColor;
                    }
                    else
                    {
                        string alpha = abgr.Substring(0, 2);
                        string blue = abgr.Substring(2, 2);
                        string green = abgr.Substring(4, 2);
                        string red = abgr.Substring(6, 2);
                        fillColor = "#" + alpha + red + green + blue;
                    }
                    // Each ReadPolygon call leaves the reader inside the Polygon it read, so the
                    // next ReadToFollowing finds the following Polygon.
                    while (reader.ReadToFollowing("Polygon"))
                    {
                        ReadPolygon(reader, ref boundary);
                    }
                }
            }

            // Colours are set only on the first polygon; the others keep KmlBoundary's defaults,
            // which is why CreateBoundaryPolygons carries a colour forward between polygons.
            if (boundary.polygons.Count > 0)
            {
                boundary.polygons[0].FillColor = fillColor;
                boundary.polygons[0].LineColor = lineColor;
            }

            return boundary;
        }

        /// <summary>
        /// Expects the reader at or before a Polygon start and adds one KmlBoundary to obj, reading
        /// the outer ring and then any inner rings.
        /// </summary>
        public static void ReadPolygon(XmlReader reader, ref KmlObject obj)
        {
            KmlBoundary polygon = new KmlBoundary();
            reader.ReadToFollowing("outerBoundaryIs");
            reader.ReadToFollowing("LinearRing");
            reader.ReadToFollowing("coordinates");

            // Moves onto the coordinates text node; its Value is the whole whitespace-separated
            // coordinate list handed to AddPoints.
            reader.Read();
            polygon.OuterBoundary.AddPoints(reader.Value);
            // The Read moves onto the coordinates end tag; each ReadEndElement skips whitespace
            // and consumes one end tag, so the three calls close coordinates, LinearRing and
            // outerBoundaryIs in turn, leaving the reader beside outerBoundaryIs so
            // ReadToNextSibling can find innerBoundaryIs siblings.
            reader.Read();
            reader.ReadEndElement();    //End Element LinearRing
            reader.ReadEndElement();    //End Element outerBoundaryIs
            reader.ReadEndElement();    //End Element Polygon

            // ReadToNextSibling returns false once it meets the Polygon end tag and stays on it,
            // which ends the loop inside the current Polygon.
            while (reader.ReadToNextSibling("innerBoundaryIs"))
            {
                KmlPolygon hole = new KmlPolygon();
                reader.ReadToFollowing("LinearRing");
                reader.ReadToFollowing("coordinates");

                reader.Read();
                hole.AddPoints(reader.Value);
                polygon.AddInnerBoundary(hole);
                // Same closing sequence as the outer ring, leaving the reader after the
                // innerBoundaryIs end tag so the next sibling search can continue.
                reader.Read();
                reader.ReadEndElement();    //End Element LinearRing
                reader.ReadEndElement();    //End Element innerBoundaryIs
                reader.ReadEndElement();    //End Element Polygon

            }

            if (polygon != null)
            {
                obj.polygons.Add(polygon);
            }

        }
        /// <summary>
        /// Reads one polygon's outer ring text into a new KmlBoundary, then looks for
        /// innerBoundaryIs siblings from the reader's current position, and appends the boundary to
        /// obj.
        /// </summary>
        public static void ReadPowerzonePolygon(XmlReader reader, ref KmlObject obj)
        {
            KmlBoundary powerzone = new KmlBoundary();
            reader.ReadToFollowing("outerBoundaryIs");
            reader.ReadToFollowing("LinearRing");
            reader.ReadToFollowing("coordinates");

            reader.Read();
            powerzone.OuterBoundary.AddPoints(reader.Value);

            while (reader.ReadToNextSibling("innerBoundaryIs"))
            {
                KmlPolygon hole = new KmlPolygon();
                reader.ReadToFollowing("LinearRing");
                reader.ReadToFollowing("coordinates");

                reader.Read();
                hole.AddPoints(reader.Value);
                powerzone.AddInnerBoundary(hole);
                reader.Read();
                reader.ReadEndElement();    //End Element LinearRing
                reader.ReadEndElement();    //End Element innerBoundaryIs
                reader.ReadEndElement();    //End Element Polygon

            }

            if (powerzone != null)
            {
                obj.polygons.Add(powerzone);
            }
        }

        /// <summary>
        /// Returns null for empty text. Each Placemark becomes one object, and afterwards takes the
        /// colour of the Style its styleUrl names, or without one the Style colour at its position.
        /// </summary>
        public static KmlGroup ReadPowerZone(string KML, int zoneId)
        {
            // Every Placemark becomes one KmlObject whose ZoneCode and ZoneId come from SimpleData
            // entries; colours are resolved after the whole document has been read.
            KmlGroup kml = new KmlGroup();

            if (string.IsNullOrEmpty(KML))
            {
                return null;
            }
            // colors holds one slot per Style in document order, styleColors maps "#"+id to
            // colour, and styleUrls holds one entry per Placemark, null when it has none; index i
            // of colors is paired with the i-th Placemark when it has no usable styleUrl.
            var colors = new List<string>();
            var styleColors = new Dictionary<string, string>();
            var styleUrls = new List<string>();

            using (var stream = new StringReader(KML))
            {
                using (XmlReader reader = XmlReader.Create(stream))
                {
                    // Parse the file node by node.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (reader.Name == "Style")
                                {
                                    // The slot this Style owns in colors; a Style with several
                                    // color elements, such as LineStyle and PolyStyle, overwrites
                                    // that one slot, so its last colour wins. A Style with no
                                    // color adds no slot and shifts the pairing of later styles.
                                    int styleStart = colors.Count;
                                    // The "#" prefix matches styleUrl values that point to a local
                                    // Style, e.g. id "z1" is stored under "#z1". A Style with no
                                    // id attribute is stored under "#".
                                    string styleId = "#" + reader.GetAttribute("id");
                                    while (reader.Read())
                                    {
                                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "color")
                                        {
                                            reader.Read();
                                            // Same aabbggrr to "#aarrggbb" conversion as
                                            // ReadBoundary; e.g. "7f00ff00" becomes "#7f00ff00",
                                            // green at half alpha.
                                            string abgr = reader.Value;
                                            string alpha = abgr.Substring(0, 2);
                                            string blue = abgr.Substring(2, 2);
                                            string green = abgr.Substring(4, 2);
                                            string red = abgr.Substring(6, 2);
                                            string argb = "#" + alpha + red + green + blue;

                                            if (colors.Count > styleStart)
                                                colors[styleStart] = argb;
                                            else
                                                colors.Add(argb);
                                            styleColors[styleId] = argb;
                                        }
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Style")
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (reader.Name == "Placemark")
                                {
                                    KmlObject obj = new KmlObject();
                                    string styleUrl = null;
                                    // Reads node by node until the Placemark's end tag; each node
                                    // is checked against the branches below in order.
                                    while (reader.Read())
                                    {
                                        // Name of the SimpleData column that holds the zone id for
                                        // this FieldZone, or null when none is found.
                                        string powerZoneId = FieldZone.GetById(zoneId)?.fzn_zone_id_col;
                                        //reading using fzn_zone_id_col
                                        if (reader.Name == "Polygon")
                                        {
                                            // ReadPolygon leaves the reader on the Polygon end
                                            // tag, so the next Read continues with the Placemark's
                                            // remaining children.
                                            ReadPolygon(reader, ref obj);
                                        }
                                        else if (reader.Name == "SimpleData" && reader.HasAttributes && reader.GetAttribute("name") == "ID")
                                        {
                                            reader.Read();
                                            obj.ZoneCode = reader.Value;
                                            if (powerZoneId == "ID")
                                            {
                                                obj.ZoneId = reader.Value;
                                            }
                                        }
                                        else if (reader.Name == "SimpleData" && reader.HasAttributes && reader.GetAttribute("name") == powerZoneId)
                                        {
                                            reader.Read();
                                            obj.ZoneId = reader.Value;
                                        }
                                        else if (reader.NodeType == XmlNodeType.Element && reader.Name == "styleUrl")
                                        {
                                            reader.Read();
                                            styleUrl = reader.Value;
                                        }
                                        else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Placemark")
                                        {
                                            break;
                                        }
                                    }
                                    // Without an "ID" entry the zone id doubles as the zone code.
                                    if (string.IsNullOrEmpty(obj.ZoneCode))
                                    {
                                        obj.ZoneCode = obj.ZoneId;
                                    }
                                    kml.Objects.Add(obj);
                                    // Added in step with kml.Objects so index i of both lists
                                    // refers to the same Placemark.
                                    styleUrls.Add(styleUrl);
                                }
                                break;

                            case XmlNodeType.Text:
                                break;
                        }
                    }
                }
            }
            // i counts Placemarks, not polygons, so all polygons of one Placemark share its
            // colour.
            int i = 0;
            foreach (KmlObject obj in kml.Objects)
            {
                foreach (KmlBoundary boundary in obj.polygons)
                {
                    // The i-th Placemark takes the colour (last color element) of the Style its
                    // styleUrl names; without one, the i-th Style's, in document order.
                    string color = styleUrls[i] != null && styleColors.ContainsKey(styleUrls[i]) ? styleColors[styleUrls[i]] : colors[i];
                    // Fill and line get the same string; CreatePowerZonePolygons parses LineColor
                    // and uses it for both.
                    boundary.FillColor = color;
                    boundary.LineColor = color;
                }
                i++;
            }
            return kml;
        }
        #region MAP UTILS
        /// <summary>
        /// Used to determine if a point is contained within the given polygon.
        /// </summary>
        /// <param name="point">Point.</param>
        /// <param name="polygon">Polygon.</param>
        /// <returns>True if point found in polygon; False otherwise.</returns>
        public static bool PointInPolygon(LatLng point, Polygon polygon)
        {
            // ray casting alogrithm http://rosettacode.org/wiki/Ray-casting_algorithm
            int crossings = 0;
            // Reads the vertices from the map Polygon object itself, so the test works on what is
            // drawn.
            var path = polygon.Points;

            // for each edge
            for (int i = 0; i < path.Count; i++)
            {
                LatLng a = path[i];
                // Edge i runs to i+1, and the last vertex wraps to the first, so an open list of n
                // points still gives n edges.
                int j = i + 1;
                if (j >= path.Count)
                {
                    j = 0;
                }

                LatLng b = path[j];
                if (RayCrossesSegment(point, a, b))
                {
                    crossings++;
                }
            }

            // odd number of crossings?
            return (crossings % 2 == 1);
        }

        /// <summary>
        /// Reports whether a ray cast east (toward increasing longitude) from point crosses segment
        /// a-b, with longitude as x and latitude as y; PointInPolygon counts these results.
        /// </summary>
        public static bool RayCrossesSegment(LatLng point, LatLng a, LatLng b)
        {
            double pX = point.Longitude;
            double pY = point.Latitude;
            double aX = a.Longitude;
            double aY = a.Latitude;
            double bX = b.Longitude;
            double bY = b.Latitude;

            // alter longitude to cater for 180 degree crossings
            if (aY > bY)
            {
                // Swaps the ends so a is always the lower one in latitude, which the span test
                // below relies on.
                aX = b.Longitude;
                aY = b.Latitude;
                bX = a.Longitude; bY = a.Latitude;
            }
            // If any of the three longitudes is negative, all three are shifted by 360, e.g. -100
            // becomes 260; shifting all together keeps their relative order on one side of the
            // antimeridian.
            if (pX < 0 || aX < 0 || bX < 0)
            {
                pX += 360;
                aX += 360;
                bX += 360;
            }

            // alter long to cater for exactly on point crossings
            if (pY == aY || pY == bY)
                pY += 0.00000001;


            // No crossing when the point is above or below the segment's latitude span, or east of
            // both ends.
            if ((pY > bY || pY < aY) || (pX > System.Math.Max(aX, bX)))
                return (false);

            // West of both ends while within the span, so the eastward ray must cross.
            if (pX < System.Math.Min(aX, bX))
                return (true);

            // Otherwise compares the slope from a to the point with the slope of the segment,
            // vertical lines counting as infinite; e.g. a=(0,0), b=(2,2) has slope 1, and
            // p=(1,1.5) has slope 1.5 >= 1, so the ray crosses.
            double sl1 = 0;
            if (aX != bX)
                sl1 = (bY - aY) / (bX - aX);
            else
                sl1 = Double.PositiveInfinity;

            double sl2 = 0;
            if (aX != pX)
                sl2 = (pY - aY) / (pX - aX);
            else
                sl2 = Double.PositiveInfinity;

            return (sl2 >= sl1);
        }
        #endregion

        #region GOOGLE MAPS
        /// <summary>
        /// Create boundary kml to draw on map 
        /// </summary>
        /// <param name="context">Activity object.</param>
        /// <param name="map">GoogleMap object.</param>
        /// <param name="boundaryPolygonList">BoundaryPolygonList object containing polygon data.</param>
        /// <param name="strokeColor">StrokeColor object containing boundary data.</param>
        public static PolygonGroup CreateExistingFieldPolygons(Activity context, List<PolygonProperties> BoundaryPolygonList, GoogleMap map, string strokeColor = "#8DF2F0", bool bFillPolygon = false)
        {

            // Each entry yields one map polygon; entries with no outer points are skipped, and the
            // group collects the map objects as the UI thread adds them.
            PolygonGroup polygonGps = new PolygonGroup();
            // An empty or null list returns an empty group with no bounds set.
            if ((BoundaryPolygonList != null) && BoundaryPolygonList.Count > 0)
            {
                if (map != null)
                {
                    var bounds = new LatLngBounds.Builder();
                    foreach (PolygonProperties polygon in BoundaryPolygonList)
                    {
                        if ((polygon.OuterPolygonPoints != null) && (polygon.OuterPolygonPoints.Count > 0))
                        {
                            var list = new Java.Util.ArrayList();
                            double? minLatitude = 90d;
                            double? minLongitude = 180d;
                            double? maxLatitude = -90d;
                            double? maxLongitude = -180d;
                            foreach (PolygonPoint point in polygon.OuterPolygonPoints)
                            {
                                // Points are stored as x/y offsets and turned into degrees through
                                // GeoUtils.yToLat and xToLon.
                                LatLng coord = new LatLng(GeoUtils.yToLat(point.iOffsetY), GeoUtils.xToLon(point.iOffsetX));

                                //Get min and max points of polygon
                                if (coord.Latitude < minLatitude.GetValueOrDefault()) minLatitude = coord.Latitude;
                                if (coord.Latitude > maxLatitude.GetValueOrDefault()) maxLatitude = coord.Latitude;
                                if (coord.Longitude < minLongitude.GetValueOrDefault()) minLongitude = coord.Longitude;
                                if (coord.Longitude > maxLongitude.GetValueOrDefault()) maxLongitude = coord.Longitude;

                                list.Add(coord);
                            }
                            var polyOpt = new PolygonOptions();

                            polyOpt.AddAll(list);

                            // As in the other Create methods, the group's min/max end with the
                            // last polygon's extents while bounds collects every polygon.
                            polygonGps.minLatitude = minLatitude.GetValueOrDefault(ViewModelBag.Latitude);
                            polygonGps.minLongitude = minLongitude.GetValueOrDefault(ViewModelBag.Longitude);
                            polygonGps.maxLatitude = maxLatitude.GetValueOrDefault(ViewModelBag.Latitude);
                            polygonGps.maxLongitude = maxLongitude.GetValueOrDefault(ViewModelBag.Longitude);

                            bounds.Include(new LatLng(polygonGps.minLatitude, polygonGps.minLongitude));
                            bounds.Include(new LatLng(polygonGps.maxLatitude, polygonGps.maxLongitude));


                            // Empty or null inner lists are skipped rather than added as empty
                            // holes.
                            foreach (List<PolygonPoint> innerPolygon in polygon.InnerPolygonList)
                            {
                                if ((innerPolygon != null) && innerPolygon.Count > 0)
                                {
                                    Java.Util.ArrayList holeList = ConvertToLatLng(innerPolygon);
                                    polyOpt.AddHole(holeList);
                                }

                            }

                            // Stroke colour priority is the polygon's own LineColor, then the
                            // strokeColor argument, then red.
                            Color color = Color.Red;
                            if (!string.IsNullOrEmpty(polygon.LineColor))
                            {
                                color = Color.ParseColor(polygon.LineColor);
                            }
                            else if (!string.IsNullOrEmpty(strokeColor))
                            {
                                color = Color.ParseColor(strokeColor);
                            }
                            // Alpha is forced to 0x58 on the stroke; a fill from polygon.FillColor
                            // keeps its own alpha.
                            color.A = 0x58;
                            polygonGps.lineColor = color;

                            // Unfilled outlines are drawn 10 wide and filled polygons 4 wide.
                            float strokeWidth = 10f;//Do not change this value.

                            polyOpt.InvokeStrokeColor((int)color);

                            if (bFillPolygon)
                            {
                                Color fillColor = color;
                                if (!string.IsNullOrEmpty(polygon.FillColor))
                                {
                                    fillColor = Color.ParseColor(polygon.FillColor);
                                }
                                polyOpt.InvokeFillColor((int)fillColor);
                                strokeWidth = 4f;//Do not change this value;
                            }
                            else
                            {
                                polyOpt.InvokeFillColor(Android.Graphics.Color.ParseColor("#00000000"));
                            }

                            polyOpt.InvokeStrokeWidth(strokeWidth);

                            // Runs on the UI thread and writes the map polygon's Id back into the
                            // PolygonProperties, linking each map polygon to its source entry.
                            // These polygons are added visible, unlike CreateBoundaryPolygons.
                            context.RunOnUiThread(() =>
                            {
                                //Add to map
                                var poly = map.AddPolygon(polyOpt);
                                polygon.polygonId = poly.Id;
                                polygonGps.Polygons.Add(poly);
                            });
                        }
                    }
                    // Build throws when no entry had outer points, even though the list itself was
                    // non-empty.
                    polygonGps.innerBounds = bounds.Build();
                }
            }
            
            return polygonGps;
        }

        public static Java.Util.ArrayList ConvertToLatLng(List<PolygonPoint> boundaryList)
        {
            // Java list form, because PolygonOptions.AddHole takes a Java Iterable.
            var list = new Java.Util.ArrayList();
            foreach (PolygonPoint point in boundaryList)
            {
                LatLng coord = new LatLng(GeoUtils.yToLat(point.iOffsetY), GeoUtils.xToLon(point.iOffsetX));
                list.Add(coord);
            }
            return list;
        }

        public static List<LatLng> ConvertToLatLngList(List<PolygonPoint> boundaryList)
        {
            // Managed list form of the same conversion, suited to CalculateArea or
            // ContainsLocation.
            List<LatLng> list = new List<LatLng>();
            foreach (PolygonPoint point in boundaryList)
            {
                LatLng coord = new LatLng(GeoUtils.yToLat(point.iOffsetY), GeoUtils.xToLon(point.iOffsetX));
                list.Add(coord);
            }
            return list;
        }

        /// <summary>
        /// Uses NetTopologySuite with X = longitude and Y = latitude. Fewer than three points give
        /// false. For a polygon the ring is closed by repeating the first point if needed before
        /// IsPointInRing; otherwise IsOnLine tests whether the point lies on the polyline.
        /// </summary>
        public static bool ContainsLocation(LatLng requiredPoint, IList<LatLng> pointsList, bool isPolygon = true)
        {
            bool isPointInside = false;
            List<Coordinate> coordinatesList = new List<Coordinate>();
            for (int i = 0; i < pointsList.Count; i++)
            {
                coordinatesList.Add(new GeoAPI.Geometries.Coordinate(pointsList[i].Longitude, pointsList[i].Latitude));
            }
            if (coordinatesList.Count > 2)
            {
                if (isPolygon)
                {
                    // pointsList and coordinatesList have the same count before the append, so
                    // this indexes the last coordinate; e.g. four square corners become five
                    // coordinates with the first repeated.
                    int indexOfLast = pointsList.Count - 1;
                    if (coordinatesList[indexOfLast].X != coordinatesList[0].X || coordinatesList[indexOfLast].Y != coordinatesList[0].Y)
                    {
                        coordinatesList.Add(coordinatesList[0]);
                    }
                    isPointInside = CGAlgorithms.IsPointInRing(new GeoAPI.Geometries.Coordinate(requiredPoint.Longitude, requiredPoint.Latitude), coordinatesList.ToArray());
                }
                else
                {
                    isPointInside = CGAlgorithms.IsOnLine(new GeoAPI.Geometries.Coordinate(requiredPoint.Longitude, requiredPoint.Latitude), coordinatesList.ToArray());
                }
            }
            return isPointInside;
        }
        #endregion

        #region GEO CALCULATIONS
        /// <summary>
        /// Converts to radians (From Degrees).
        /// </summary>
        /// <returns>Returns converted value as Double.</returns>
        /// <param name="val">Double value.</param>
        public static double ToRadians(this double val)
        {
            // Degrees to radians, e.g. 180 gives PI.
            return (System.Math.PI / 180) * val;
        }

        /// <summary>
        /// Converts to degrees (From Radians).
        /// </summary>
        /// <returns>Returns converted value as Double.</returns>
        /// <param name="val">Double value.</param>
        public static double ToDegrees(this double val)
        {
            return (180 / System.Math.PI) * val;
        }

        /// <summary>
        /// Calculates the area.
        /// </summary>
        /// <returns>Returns calculated area as Double.</returns>
        /// <param name="path">List of LatLng of any field.</param>
        public static double CalculateArea(List<LatLng> path)
        {
            // Sums signed polar-triangle areas on the unit sphere, one per edge, starting with the
            // edge from the last vertex to the first, then scales by R squared and takes the
            // absolute value. The result is square metres whichever way the ring winds; fewer than
            // three points give 0.
            double earthRadius = 6371009; // in meters
            int coordLength = path.Count;

            if (coordLength < 3)
            {
                return 0;
            }

            double area = 0;
            LatLng last = path[coordLength - 1];
            // tan of half the colatitude, e.g. latitude 0 gives tan(PI/4) = 1 and latitude 90
            // gives 0; seeding with the last vertex closes the ring.
            double lastTan = System.Math.Tan((System.Math.PI / 2 - last.Latitude.ToRadians()) / 2);
            double lastLng = last.Longitude.ToRadians();

            foreach (LatLng p1 in path)
            {
                double tan = System.Math.Tan((System.Math.PI / 2 - p1.Latitude.ToRadians()) / 2);
                double lng = p1.Longitude.ToRadians();
                area += polarTriangleArea(tan, lng, lastTan, lastLng);
                lastTan = tan;
                lastLng = lng;
            }

            return System.Math.Abs(area * (earthRadius * earthRadius));
            
        }

        /// <summary>
        /// Compute Headings.
        /// </summary>
        /// <returns>Returns calculated heading as Double.</returns>
        /// <param name="from">GPS point from which angle to be calculated.</param>
        /// <param name="to">GPS point to which angle to be calculated.</param>
        public static double computeHeading(LatLng from, LatLng to)
        {
            // Initial great-circle bearing in degrees clockwise from north; e.g. from (0,0) to
            // (0,1) the atan2 arguments are positive and 0, giving 90, due east.
            double fromLat = from.Latitude.ToRadians();
            double fromLng = from.Longitude.ToRadians();
            double toLat = to.Latitude.ToRadians();
            double toLng = to.Longitude.ToRadians();
            double dLng = toLng - fromLng;
            double heading = System.Math.Atan2(
                System.Math.Sin(dLng) * System.Math.Cos(toLat),
                System.Math.Cos(fromLat) * System.Math.Sin(toLat) - System.Math.Sin(fromLat) * System.Math.Cos(toLat) * System.Math.Cos(dLng));
            // Brings the result into [-180, 180), so due south (180) comes back as -180.
            return wrap(heading.ToDegrees(), -180, 180);
        }

        private static double wrap(double n, double min, double max)
        {
            // Values already in range are returned as they are; others are shifted by whole
            // periods, e.g. wrap(190, -180, 180) gives -170.
            return (n >= min && n < max) ? n : (mod(n - min, max - min) + min);
        }

        private static double mod(double x, double m)
        {
            // Modulo that is never negative, unlike C#'s %, e.g. mod(-30, 360) is 330.
            return ((x % m) + m) % m;
        }

        /// <summary>
        /// Compute Offset for a given Lat/Lng point.
        /// </summary>
        /// <returns>Returns new LatLng offset of any field.</returns>
        /// <param name="from">LatLng object of any field.</param>
        /// <param name="distance">Total Distance of any field.</param>
        /// <param name="heading">Heading of any field point .</param>
        public static LatLng computeOffset(LatLng from, double distance, double heading)
        {
            // Moves distance metres along a great circle at heading degrees from north; dividing
            // by the radius gives the angular distance, e.g. about 111195 m north from the equator
            // reaches latitude 1.
            double earthRadius = 6371009; // in meters
            distance /= earthRadius;
            heading = heading.ToRadians();
            double fromLat = from.Latitude.ToRadians();
            double fromLng = from.Longitude.ToRadians();
            double cosDistance = System.Math.Cos(distance);
            double sinDistance = System.Math.Sin(distance);
            double sinFromLat = System.Math.Sin(fromLat);
            double cosFromLat = System.Math.Cos(fromLat);
            double sinLat = cosDistance * sinFromLat + sinDistance * cosFromLat * System.Math.Cos(heading);
            double dLng = System.Math.Atan2(
                sinDistance * cosFromLat * System.Math.Sin(heading),
                cosDistance - sinFromLat * sinLat);
            // Longitude is fromLng plus the computed change, converted back to degrees without any
            // wrap here.
            return new LatLng(System.Math.Asin(sinLat).ToDegrees(), (fromLng + dLng).ToDegrees());
        }

        private static double polarTriangleArea(double tan1, double lng1, double tan2, double lng2)
        {
            // Signed area on the unit sphere of the triangle formed by the pole and the two
            // points, from their half-colatitude tangents and longitude difference; CalculateArea
            // sums these per edge.
            double deltaLng = lng1 - lng2;
            double t = tan1 * tan2;
            return 2 * System.Math.Atan2(t * System.Math.Sin(deltaLng), 1 + t * System.Math.Cos(deltaLng));
        }
        #endregion

        #region ZOOM LEVEL
        /// <summary>
        /// Fits the camera to the polygons already on the map, recomputing extents from their
        /// points. Returns false and leaves the camera alone when the group has no polygons.
        /// Reading polygon points and moving the camera are map calls, so this belongs on the UI
        /// thread.
        /// </summary>
        public static bool CenterFieldPolygons(PolygonGroup polygonGroup, GoogleMap map)
        {
            var bounds = new LatLngBounds.Builder();
            int polyCount = 0;
            foreach (Polygon polygon in polygonGroup.Polygons)
            {
                // Seeded with MaxValue and MinValue rather than ±90/±180 so any real coordinate
                // replaces them.
                double? minLatitude = double.MaxValue;
                double? minLongitude = double.MaxValue;
                double? maxLatitude = double.MinValue;
                double? maxLongitude = double.MinValue;
                foreach (var coord in polygon.Points)
                {
                    using (var jCoord = new LatLng(coord.Latitude, coord.Longitude))
                    {
                        //Get min and max points of polygon
                        if (coord.Latitude < minLatitude.GetValueOrDefault()) minLatitude = coord.Latitude;
                        if (coord.Latitude > maxLatitude.GetValueOrDefault()) maxLatitude = coord.Latitude;
                        if (coord.Longitude < minLongitude.GetValueOrDefault()) minLongitude = coord.Longitude;
                        if (coord.Longitude > maxLongitude.GetValueOrDefault()) maxLongitude = coord.Longitude;
                    }
                }
                // Overwrites the group's min/max with each polygon in turn, leaving the last
                // polygon's extents, while bounds keeps the union.
                polygonGroup.minLatitude = minLatitude.GetValueOrDefault(ViewModelBag.Latitude);
                polygonGroup.minLongitude = minLongitude.GetValueOrDefault(ViewModelBag.Longitude);
                polygonGroup.maxLatitude = maxLatitude.GetValueOrDefault(ViewModelBag.Latitude);
                polygonGroup.maxLongitude = maxLongitude.GetValueOrDefault(ViewModelBag.Longitude);

                bounds.Include(new LatLng(polygonGroup.minLatitude, polygonGroup.minLongitude));
                bounds.Include(new LatLng(polygonGroup.maxLatitude, polygonGroup.maxLongitude));
                polyCount++;
            }
            if (polyCount > 0)
            {
                polygonGroup.innerBounds = bounds.Build();
                if (map != null)
                {
                    try
                    {
                        // 20 is the padding in pixels. This overload needs the map view to be laid
                        // out and throws otherwise.
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(polygonGroup.innerBounds, 20));
                    }
                    catch (System.Exception ex)
                    {
                        BraverixLogger.DefaultLogger.WriteLine(ex);
                        var displayMetrics = Application.Context.Resources.DisplayMetrics;
                        // Fallback that passes the screen's full pixel size, which works before
                        // the map view has a size.
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(polygonGroup.innerBounds, displayMetrics.WidthPixels, displayMetrics.HeightPixels, 20));
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Single-entry dictionary keyed by GlyId, or null when the boundary cannot be loaded; the
        /// initial centre is overwritten by the out parameter of GetBoundaryKML.
        /// </summary>
        public static Dictionary<int, IKml> GetBoundaryKmlLayers(FieldDetailBoundaryViewModel boundaryModel, out double[] center)
        {
            center = new double[] { ViewModelBag.Latitude, ViewModelBag.Longitude };

            var boundary = GetBoundaryKML(boundaryModel, out center) as KmlObject;

            if (boundary == null)
                return null;

            return new Dictionary<int, IKml>() { { boundaryModel.GlyId, boundary } };
        }

        public static IKml GetBoundaryKML(object fieldData, out double[] center)
        {
            string fileName = null;
            // Defaults to the current farm; a FieldDetailBoundaryViewModel can override it with
            // its own FarmMasterId to read another farm's cache folder.
            int farmMasterId = ViewModelBag.FarmMasterId;

            if (fieldData is GeoFileLayerViewModel)
            {
                fileName = (fieldData as GeoFileLayerViewModel).FileName;
            }
            else if (fieldData is FieldDetailBoundaryViewModel)
            {
                fileName = (fieldData as FieldDetailBoundaryViewModel).FileName;
                farmMasterId = (fieldData as FieldDetailBoundaryViewModel).FarmMasterId;
            }

            var path = ViewModelBag.PhoneDataDir + farmMasterId.ToString() + "/" + "geo_cache/" + fileName;
            // Stays as the current ViewModelBag position on every failure path.
            center = new double[] { ViewModelBag.Latitude, ViewModelBag.Longitude };

            if (!File.Exists(path))
            {
                // Only the file name is logged here, not the full path.
                BraverixLogger.DefaultLogger.Error("File doesn't exist, Path : " + fileName);
                return null;
            }

            string kml = null;
            try
            {
                kml = File.ReadAllText(path);
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.Error("Couldn't read kml file. It's probably being held by the service");
            }

            // Null after a failed read and empty text both return null.
            if (string.IsNullOrEmpty(kml))
            {
                return null;
            }

            try
            {
                // Parsing goes through KmlReader.ReadBoundary rather than this class's
                // ReadBoundary.
                KmlObject boundary = KmlReader.ReadBoundary(kml);
                if (boundary == null)
                    return null;

                // Only the two handled types reach this point: with any other object fileName is
                // null, the path ends in "geo_cache/", a directory, and File.Exists returns false
                // for it.
                if (fieldData is GeoFileLayerViewModel)
                {
                    GeoFileLayerViewModel geoFileLayer = fieldData as GeoFileLayerViewModel;
                    geoFileLayer.Kml = kml;
                    boundary.Name = geoFileLayer.Name;
                    boundary.Type = geoFileLayer.Type;
                }
                else
                {
                    FieldDetailBoundaryViewModel boundaryModel = fieldData as FieldDetailBoundaryViewModel;
                    boundaryModel.Kml = kml;
                    boundary.Name = boundaryModel.Name;
                    boundary.Type = boundaryModel.Type;
                }

                // Writes the boundary's centre into ViewModelBag, shared state that the default
                // centres and fallbacks elsewhere in this class read afterwards.
                center = KmlReader.GetCenter(boundary);
                ViewModelBag.Latitude = center[0];
                ViewModelBag.Longitude = center[1];

                return boundary;
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.Error("Couldn't read kml file. It could be partial or mal-formed.");
            }

            return null;
        }


        /// <summary>
        ///  used to check user current location under field boundries 
        /// </summary>
        public static bool IsUserInsideFieldLocation(int fieldId, int cropYear)
        {
            // Tests the current ViewModelBag position against the rectangular lat/lng bounds of
            // each boundary's outer rings, not against the polygon shape, so a point in a concave
            // notch still counts as inside.
            bool returnValue = false;
            try
            {
                double[] center;
                // Null when no boundary layer parsed, which leaves the result false.
                Dictionary<int, IKml> boundaryKmlLayers = KmlUtil.GetBoundaryKmlLayers(fieldId, cropYear, out center);
                if (boundaryKmlLayers != null)
                {
                    foreach (var item in boundaryKmlLayers.Values)
                    {
                        // Compared against a literal rather than BOUNDARY; both are the same
                        // lower-case text.
                        if (item.Type.ToLower() == "boundary")
                        {
                            var bounds = new LatLngBounds.Builder();
                            foreach (KmlBoundary poly in ((KmlObject)item).polygons)
                            {
                                foreach (KmlCoordinate coord in poly.OuterBoundary.Coordinates)
                                {
                                    using (var jCoord = new LatLng(coord.Latitude, coord.Longitude))
                                    {
                                        bounds.Include(jCoord);
                                    }
                                }
                            }
                            // True on the first boundary whose rectangle contains the position.
                            // Build throws for a boundary with no coordinates, and the catch below
                            // turns that into false.
                            if (bounds.Build().Contains(new LatLng(ViewModelBag.Latitude, ViewModelBag.Longitude)))
                            {
                                returnValue = true;
                                break;
                            }
                            else
                            {
                                returnValue = false;
                            }
                        }
                    }
                }
                return returnValue;
            }
            catch (System.Exception ex)
            {
                // Any exception is logged and reported as not inside.
                FileLogger.Instance.LogAndFlush(ex);
                return false;
            }
        }


        #endregion
    }
}
