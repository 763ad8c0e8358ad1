/*
 * Keeps the map polygons, their source options and the vertex markers for one field, and draws
 * field-name labels over them. Create and AddPolygonsToMap put polygons on a GoogleMap, and
 * Hide/ShowPolygons toggle them. ShowHandles places one marker per vertex with a title of the form
 * vertex_{polygon}_{vertex}, which GetMarker and GetIndexesFromMarkerName parse back. For labels,
 * PolygonCenterPoint measures a polygon's bounding box in screen pixels, CreateFieldNameImage
 * renders text sized to that box, and AddFieldName places the bitmap as a ground overlay. The
 * static stopwatch and counters are shared by every instance and collect timings across all
 * AddPolygonsToMap calls until GetAndResetStats clears them.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.Runtime;
using Android.Text;
using Android.Graphics;
using GeoAPI.Geometries;
using Java.Lang;
using Mitevex.Core.KML;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.Views;
using Android.Gms.Maps.Utils;
using Android.App;
using Activity = Android.App.Activity;

namespace Mitevex.Droid.Util {
    public class PolygonGroup {
        /// <summary>
        /// Area threshold compared with SphericalUtil.ComputeArea in AddFieldName. Polygons whose
        /// area is at or below it get no label.
        /// </summary>
        private static double POLYGON_AREA_VALIDATION = 300;

        public string Name;

        public string Type;

        public double[] Center;

        public int FieldId;

        public int CropYear;
        public string FieldName;

        /// <summary>
        /// Reflects only the last HidePolygons or ShowPolygons call. Create does not set it.
        /// </summary>
        public bool PolygonVisible;

        public LatLngBounds innerBounds;

        public double minLatitude;

        public double minLongitude;

        public double maxLatitude;

        public double maxLongitude;

        public Android.Graphics.Color lineColor;

        public List<Polygon> Polygons = new List<Polygon>();

        public List<Marker> Markers = new List<Marker>();

        public List<ExtendedPolygonOptions> PolygonOptionsList = new List<ExtendedPolygonOptions>();

        public void HidePolygons() {
            foreach (Polygon polygon in Polygons) {
                polygon.Visible = false;
            }

            PolygonVisible = false;
        }

        public void ShowPolygons() {
            foreach (Polygon polygon in Polygons) {
                polygon.Visible = true;
            }

            PolygonVisible = true;
        }

        /// <summary>
        /// Builds a group holding a single map polygon whose only vertex is firstPoint. Fill and
        /// stroke share the parsed colour, and Color.ParseColor throws on a string it cannot parse.
        /// </summary>
        public static PolygonGroup Create(GoogleMap map, string polyName, LatLng firstPoint, string colorString) {
            var polyGrp = new PolygonGroup {
                Name = polyName
            };

            PolygonOptions polygonOptions = new PolygonOptions();
            polygonOptions.Add(firstPoint);

            Android.Graphics.Color color = Android.Graphics.Color.ParseColor(colorString);
            polygonOptions.InvokeFillColor((int) color);
            polygonOptions.InvokeStrokeColor((int) color);
            polygonOptions.InvokeStrokeWidth(4);

            Polygon t = map.AddPolygon(polygonOptions);

            t.Visible = true;
            polyGrp.Polygons.Add(t);


            return polyGrp;
        }

        /// <summary>
        /// Always removes the existing vertex markers first, so calling with show false just clears
        /// them.
        /// </summary>
        public void ShowHandles(bool show, GoogleMap map) {
            foreach (Marker t in Markers) {
                t.Remove();
            }
            Markers.Clear();

            if (show) {
                int pIndex = 0;                
                foreach (Polygon polygon in Polygons) {
                    // The last entry of each polygon's Points list gets no marker.
                    for (int i = 0; i < polygon.Points.Count - 1; i++) {
                        LatLng point = polygon.Points[i];

                        // The title encodes the polygon's position in Polygons and the vertex
                        // position, e.g. "vertex_1_3" for the fourth vertex of the second polygon;
                        // GetIndexesFromMarkerName relies on this format.
                        Marker m = ActivityHelper.AddMarker(Resource.Drawable.smallcircle, map, point, $"vertex_{pIndex}_{i}", "");
                        Markers.Add(m);
                    }

                    pIndex++;
                }
            }
        }

        /// <summary>
        /// Scans the markers linearly and parses every title, so every marker in Markers must use
        /// the vertex_{p}_{i} format. Returns null when no marker matches.
        /// </summary>
        public Marker GetMarker(int polygonIndex, int markerIndex) {
            foreach (Marker m in Markers) {
                int polyIndex = 0;
                int markIndex = 0;

                GetIndexesFromMarkerName(m, ref polyIndex, ref markIndex);

                if (polygonIndex == polyIndex && markerIndex == markIndex) {
                    return m;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the two numbers after the first and second underscore. For "vertex_1_3": firstIdx
        /// 6, secondIdx 8, polyStr is Substring(7, 1) = "1", markerStr is Substring(9, 1) = "3". A
        /// title without two underscores, or with non-numeric parts, throws.
        /// </summary>
        public static void GetIndexesFromMarkerName(Marker m, ref int polyIndex, ref int markerIndex) {
            int firstIdx = m.Title.IndexOf("_");
            int secondIdx = m.Title.IndexOf("_", firstIdx + 1);

            string polyStr = m.Title.Substring(firstIdx + 1, secondIdx - firstIdx - 1);
            string markerStr = m.Title.Substring(secondIdx + 1, m.Title.Length - secondIdx - 1);

            polyIndex = int.Parse(polyStr);
            markerIndex = int.Parse(markerStr);
        }

        /// <summary>
        /// Renders the label in white on a bitmap sized to the text. When there is no background,
        /// the text is scaled to half the polygon's pixel width. Very tall polygons get the text
        /// turned 90 degrees. The out width is the final bitmap width.
        /// </summary>
        public static Bitmap CreateFieldNameImage(string label, bool fillBgColor, int polygonW, int polygonH, out int width, bool isTextResizeReq) {

            float textSize = 30;

            // The label is aimed at half the polygon's width, e.g. 200 px for a 400 px wide
            // polygon.
            int boxWidth = polygonW * 50 / 100;

            Paint textPaint = new Paint(PaintFlags.AntiAlias);
            textPaint.TextSize = textSize;
            textPaint.Color = Android.Graphics.Color.White;
            textPaint.SetStyle(Paint.Style.Fill);
            textPaint.TextAlign = Paint.Align.Left;
            // Despite its name, this holds the ascent (baseline to top of text). It is used as the
            // baseline y in DrawText so the text top sits at the bitmap's top edge.
            float textDescent = -textPaint.Ascent();

            // A polygon more than twice as tall as it is wide gets rotated text, so the box is
            // measured along its height instead.
            if (polygonH > polygonW * 2 && !fillBgColor) {
                boxWidth = polygonH * 50 / 100;
            }

            if (polygonW != 0 && !fillBgColor) {
                Rect bounds = new Rect();
                textPaint.GetTextBounds(label, 0, label.Length, bounds);
                // Scales the base size of 30 by box width over measured text width. Example: box
                // 200, text 150 px wide at size 30 gives 40. An empty label measures 0 wide, the
                // float division gives infinity, and the clamp below turns it into 50.
                var sizeInPixel = (textSize * boxWidth) / bounds.Width();

                if (sizeInPixel > 50) {
                    sizeInPixel = 50;
                }
                if (sizeInPixel < 12) {
                    sizeInPixel = 12;
                }

                textPaint.TextSize = sizeInPixel;
                textDescent = -textPaint.Ascent();
            }

            // Adding 0.5 before the int cast rounds the measured width to the nearest pixel.
            width = (int) (textPaint.MeasureText(label) + 0.5f);
            float height = textDescent + textPaint.Descent() + 0.5f;
            int hh = (int) height;

            // Empty or zero-height text would make CreateBitmap fail, so the polygon's size is
            // used instead.
            if (width == 0 || hh == 0) {
                width = polygonW;
                hh = polygonH;
            }

            // For rotated text, the height (which becomes the width after rotation) is padded to
            // at least half the polygon's width, and the baseline moves to sit in the middle.
            if (polygonH > polygonW * 2 && !fillBgColor && hh < polygonW * 0.5) {
                hh = (int) (polygonW * 0.5);
                textDescent = hh / 2 + textPaint.Descent();
            }

            Bitmap bitmap = Bitmap.CreateBitmap(width + 0, hh + 0, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap);

            if (fillBgColor) {
                canvas.DrawColor(Android.Graphics.Color.Black);
                textPaint.Color = Android.Graphics.Color.White;
            }

            canvas.DrawText(label, 0, textDescent, textPaint);
            textPaint = null;
            canvas = null;

            // After a 90 degree turn, the bitmap's width is the pre-rotation height, so the out
            // width is updated to match.
            if (polygonH > polygonW * 2 && !fillBgColor) {
                width = hh;
                return BitmapUtils.RotateBitmap(bitmap, 90);
            }

            return bitmap;
        }

        /// <summary>
        /// Density-aware variant that returns null when the text cannot fit the polygon, so callers
        /// must handle null. The out width and height include 2 px of padding. The bitmap itself is
        /// another 2 px larger in each direction.
        /// </summary>
        public static Bitmap CreateFieldNameImage(string label, bool fillBgColor, int polygonW, int polygonH, out int width,
            out int height, bool isTextResizeReq, float density) {
            // Long labels start at 200 so that scaling to the box usually shrinks them. Short
            // labels start at 30 scaled by density.
            float textSize = 200;
            if (label.Length <= ExtendedPolygonOptions.SMALL_TEXT_LENTH) {
                textSize = 30 * density;
            }
            int boxWidth = polygonW * 70 / 100;

            Android.Text.TextPaint textPaint = new TextPaint(PaintFlags.AntiAlias);

            textPaint.TextSize = textSize;
            textPaint.Color = Android.Graphics.Color.White;
            textPaint.SetStyle(Paint.Style.Fill);
            textPaint.TextAlign = Paint.Align.Left;
            float textDescent = -textPaint.Ascent();

            height = 0;
            bool polyHeightTest = polygonH > polygonW * 2;
            if (polyHeightTest && !fillBgColor) {
                boxWidth = polygonH * 70 / 100;
            }

            float sizeInPixel = 0.0f;

            Rect bounds = new Rect();
            if (polygonW != 0 && !fillBgColor) {
                textPaint.GetTextBounds(label, 0, label.Length, bounds);
                sizeInPixel = (textSize * boxWidth) / bounds.Width();
                // A short label that already fits keeps its starting size instead of growing.
                // Example: density 2 gives size 60; box 210 and text 100 wide would scale to 126,
                // but the size stays 60.
                if (boxWidth > bounds.Width() && label.Length <= ExtendedPolygonOptions.SMALL_TEXT_LENTH) {
                    sizeInPixel = textSize;
                }

                // Clamped between 8 and 50 density-scaled pixels, i.e. 16 to 100 at density 2.
                if (sizeInPixel > 50 * density) {
                    sizeInPixel = 50 * density;
                }
                if (sizeInPixel < 8 * density) {
                    sizeInPixel = 8 * density;
                }

                textPaint.TextSize = sizeInPixel;
                textDescent = -textPaint.Ascent();
            }

            width = (int)(textPaint.MeasureText(label) + 0.5f) + 2;
            float heightF = textDescent + textPaint.Descent() + 0.5f;
            height = (int)heightF + 2;
            // Tall polygons are checked against their height, because the text will run vertically
            // after rotation.
            if (polyHeightTest) {
                if (width > (polygonH)) {
                    return null;
                }
            } else {
                if (width > polygonW) {
                    return null;
                }
            }

            if (width == 0 || height == 0) {
                width = polygonW;
                height = polygonH;
            }
            Bitmap bitmap = Bitmap.CreateBitmap(width + 0 + 2, height + 0 + 2, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap);
            if (fillBgColor) {
                canvas.DrawColor(Android.Graphics.Color.Black);
            }

            textPaint.Color = Android.Graphics.Color.White;
            canvas.DrawText(label, 0, textDescent, textPaint);
            textPaint = null;
            canvas = null;

            // Rotation swaps the axes, so the out width and height are swapped to describe the
            // returned bitmap.
            if (polyHeightTest) {
                int temp = width;
                width = height;
                height = temp;
                return BitmapUtils.RotateBitmap(bitmap, 90);
            }

            return bitmap;
        }

        /// <summary>
        /// A null group yields an empty dictionary. Otherwise it forwards the group's polygons with
        /// isZoneLabel false.
        /// </summary>
        public static Dictionary<string, GroundOverlay> AddFieldName(PolygonGroup polygonGroup, GoogleMap Map, string Name) {
            if (polygonGroup == null) {
                return new Dictionary<string, GroundOverlay>();
            }
            return AddFieldName(polygonGroup.Polygons, Map, Name, false);
        }
        /// <summary>
        /// Returns the created overlays keyed by polygon Id. Any exception is logged, and the
        /// overlays added before it are still returned.
        /// </summary>
        public static Dictionary<string, GroundOverlay> AddFieldName(IList<Polygon> polygonList, GoogleMap Map, string Name, bool isZoneLabel) {
            Dictionary<string, GroundOverlay> dictionary = new Dictionary<string, GroundOverlay>();
            if (!isZoneLabel) { return dictionary; }
            try {
                int width = 100;
                int height = 0;
                int polyWidth = 0;
                if (polygonList == null || Map == null || Name == null) {
                    return dictionary;
                }
                float distanceMetersTemp = 0;
                for (int i = 0; i < polygonList.Count; i++) {
                    LatLng label = null;
                    // ComputeArea is the spherical area of the outline; small polygons are skipped
                    // entirely.
                    if (SphericalUtil.ComputeArea(polygonList[i].Points) > POLYGON_AREA_VALIDATION) {
                        // Also yields the polygon's projected pixel size, which drives the label's
                        // text size. On failure, it returns null with the sizes set to 0.
                        label = PolygonCenterPoint(polygonList[i].Points, Map, out polyWidth, out height, out distanceMetersTemp, isZoneLabel);
                        Bitmap fieldNameImage = CreateFieldNameImage(Name, isZoneLabel, polyWidth, height, out width, false);

                        // Falls back to the first vertex when no centre could be computed.
                        if (label == null && polygonList[i].Points.Count > 0) {
                            label = polygonList[i].Points[0];
                        }

                        BitmapDescriptor bitmapDescriptor = BitmapDescriptorFactory.FromBitmap(fieldNameImage);

                        if (label == null && polygonList[i].Points.Count > 0) {
                            label = polygonList[i].Points[0];
                        }

                        GroundOverlayOptions groundOverlayOptions = new GroundOverlayOptions().InvokeImage(bitmapDescriptor);

                        if (isZoneLabel) {
                            // The overlay is sized by the bitmap's pixel width and height.
                            groundOverlayOptions.Position(label, fieldNameImage.Width, fieldNameImage.Height);
                        } else {
                            groundOverlayOptions.Position(label, distanceMetersTemp / 2);
                        }

                        GroundOverlay groundOverlay = Map?.AddGroundOverlay(groundOverlayOptions);
                        // Keeps the label drawn above the polygons.
                        groundOverlay.ZIndex = 999;
                        fieldNameImage.Recycle();
                        fieldNameImage = null;
                        bitmapDescriptor = null;
                        groundOverlayOptions = null;

                        dictionary.Add(polygonList[i].Id, groundOverlay);
                    }
                }
            } catch (System.Exception e) {
                e.LogException();
            }

            return dictionary;
        }

        /// <summary>
        /// Converts to Coordinate with X as longitude and Y as latitude, and swaps them back into
        /// LatLng. Returns null when KmlPolygon.PolygonCenterPoint gives none.
        /// </summary>
        private static LatLng getCenterPoint(Polygon polygonList) {
            List<Coordinate> points = new List<Coordinate>();
            for (int i = 0; i < polygonList.Points.Count; i++) {
                points.Add(new Coordinate(polygonList.Points[i].Longitude, polygonList.Points[i].Latitude));
            }

            Coordinate centerCoordinate = KmlPolygon.PolygonCenterPoint(points);

            if (centerCoordinate != null) {
                return new LatLng(centerCoordinate.Y, centerCoordinate.X);
            }

            return null;
        }

        /// <summary>
        /// Finds a label anchor and the polygon's bounding-box size in screen pixels and ground
        /// metres. Zone labels always use the box centre; other labels use the centroid when the
        /// box centre falls outside the outline. Any exception, for example when building the
        /// bounds from an empty point list, zeroes the outs and returns null.
        /// </summary>
        public static LatLng PolygonCenterPoint(IList<LatLng> points, GoogleMap map, out int width, out int height, out float distanceMeters, bool isZoneLabel) {
            try { 
                LatLngBounds.Builder builder = new LatLngBounds.Builder();

                for (int i = 0; i < points.Count; i++) {
                    builder.Include(points[i]);
                }

                LatLngBounds bounds = builder.Build();

                LatLng southwestLatLong = bounds.Southwest;
                LatLng northeastLatLong = bounds.Northeast;

                // Projects three box corners: south-west, south-east (southern latitude, eastern
                // longitude) and north-west. The local variable names do not match these corners.
                Android.Graphics.Point nwPixels = map.Projection.ToScreenLocation(southwestLatLong);
                Android.Graphics.Point nePixels = map.Projection.ToScreenLocation(new LatLng(southwestLatLong.Latitude, northeastLatLong.Longitude));
                Android.Graphics.Point swPixels = map.Projection.ToScreenLocation(new LatLng(northeastLatLong.Latitude, southwestLatLong.Longitude));
                // Width is the pixel distance along the southern edge, and height is the pixel
                // distance along the western edge. Using distances rather than X/Y differences
                // keeps them correct if the map is rotated.
                width = (int) System.Math.Sqrt(System.Math.Pow(nePixels.X - nwPixels.X, 2) + System.Math.Pow(nePixels.Y - nwPixels.Y, 2));
                height = (int) System.Math.Sqrt(System.Math.Pow(swPixels.X - nwPixels.X, 2) + System.Math.Pow(swPixels.Y - nwPixels.Y, 2));

                Android.Locations.Location locationSW = new Android.Locations.Location("");
                locationSW.Latitude = southwestLatLong.Latitude;
                locationSW.Longitude = southwestLatLong.Longitude;

                Android.Locations.Location locationNE = new Android.Locations.Location("");
                locationNE.Latitude = southwestLatLong.Latitude;
                locationNE.Longitude = northeastLatLong.Longitude;

                // Ground length of the southern edge, in metres.
                distanceMeters = locationSW.DistanceTo(locationNE);

                LatLng centerPoint = bounds.Center;
                if (isZoneLabel) {
                    return centerPoint;
                }

                // The box centre of an L- or C-shaped polygon can lie outside it, which would
                // misplace the label.
                if (!PolyUtil.ContainsLocation(centerPoint, points, false)) {
                    centerPoint = PolygonCentroid(points);
                }

                return centerPoint;
            }
            catch (System.Exception) {
                width = 0;
                height = 0;
                distanceMeters = 0;
            }
            return null;
        }

        /// <summary>
        /// Area-weighted centroid (shoelace formula) treating latitude and longitude as plane
        /// coordinates. Example: triangle (0,0), (0,3), (3,0) gives area sum -9 and sums -27 and
        /// -27, so the result is (1, 1).
        /// </summary>
        private static LatLng PolygonCentroid(IList<LatLng> points) {
            int count = points.Count;

            switch (count) {
                case 0: return new LatLng(0, 0);
                case 1: return points[0];
                case 2: return new LatLng((points[0].Latitude + points[1].Latitude) / 2.0, (points[0].Longitude + points[1].Longitude) / 2.0);
            }

            double area = 0.0;
            double latitude = 0.0;
            double longitude = 0.0;
            // Starting from the last point makes the loop include the closing edge back to the
            // first point.
            LatLng p1 = points[points.Count - 1];
            foreach (LatLng p2 in points) {
                double tempArea = p1.Latitude * p2.Longitude - p2.Latitude * p1.Longitude;
                latitude += (p1.Latitude + p2.Latitude) * tempArea;
                longitude += (p1.Longitude + p2.Longitude) * tempArea;
                area += tempArea;
                p1 = p2;
            }
            // The sum is twice the signed area, so 3 * area equals the 6A of the centroid formula.
            // Points with zero enclosed area give a non-finite result.
            return new LatLng(latitude / (3 * area), longitude / (3 * area));
        }

        /// <summary>
        /// Groups are equal when they share FieldId. The exact type must be PolygonGroup, so
        /// subclasses are never equal to it.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }

            if (this == obj) {
                return true;
            }

            if (obj.GetType() != typeof(PolygonGroup)) {
                return false;
            }

            var lhs = obj as PolygonGroup;

            return lhs.FieldId.Equals(this.FieldId);
        }

        /// <summary>
        /// Hashes FieldId, or Name when FieldId is 0.
        /// </summary>
        public override int GetHashCode() {
            if (this.FieldId == 0) {
                return Name.GetHashCode();
            } else {
                return this.FieldId.GetHashCode();
            }
        }

        /// <summary>
        /// Removes map objects but keeps both lists. Polygons still has entries afterwards, so a
        /// later AddPolygonsToMap returns without drawing.
        /// </summary>
        public void Remove() {
            Polygons?.ForEach((po) => {
                    po.Remove();
                }
            );

            PolygonOptionsList?.ForEach((po) => {
                    po.Remove();
                }
            );
        }

        /// <summary>
        /// Draws each stored option once, then shows its text with FieldName. A group that already
        /// has polygons is left unchanged. The time for adding polygons and the time for showing
        /// text go into the two shared counters.
        /// </summary>
        public void AddPolygonsToMap(GoogleMap map, MarkerManager.Collection _collection, Context activity) {
            if (Polygons.Count > 0) {
                return;
            }
            PolygonOptionsList.ForEach((po) => {
                st1.Restart();
                Polygon polygon = map.AddPolygon(po.Options);
                this.Polygons.Add(polygon);
                st1.Stop();
                st1Count += st1.ElapsedMilliseconds;
                st1.Restart();
                po.ShowText(map, _collection, activity, FieldName);
                st1.Stop();
                st2Count += st1.ElapsedMilliseconds;
            });
        }

        /// <summary>
        /// Re-applies the text for each option. It does nothing until polygons have been drawn.
        /// </summary>
        public void UpdatePolygonText(GoogleMap map, MarkerManager.Collection _collection, Context activity) {
            if (Polygons.Count < 1) {
                return;
            }
            PolygonOptionsList?.ForEach((po) => {
                po.ShowText(map, _collection, activity, FieldName);
            });
        }
        public static Stopwatch st1 = new Stopwatch();
        public static long st1Count = 0;
        public static long st2Count = 0;
        /// <summary>
        /// Returns the accumulated timings from AddPolygonsToMap across all groups, in
        /// milliseconds, and starts a new count.
        /// </summary>
        public static void GetAndResetStats(out long count1, out long count2) {
            count1 = st1Count;
            count2 = st2Count;
            st1Count = 0;
            st2Count = 0;
        }
        /// <summary>
        /// Tests the point against an outline built with X as longitude and Y as latitude.
        /// </summary>
        public static bool ContainsLocation(LatLng thepoint, IList<LatLng> latLongPoints) {
            NetTopologySuite.Geometries.Point point = new NetTopologySuite.Geometries.Point(thepoint.Longitude, thepoint.Latitude);
            List<Coordinate> points = new List<Coordinate>();

            foreach (LatLng latLng in latLongPoints)
            {
                points.Add(new Coordinate(latLng.Longitude, latLng.Latitude));
            }

            // The point list must be closed (first point repeated last) with at least four
            // coordinates, or the LinearRing constructor throws.
            NetTopologySuite.Geometries.Polygon boundary = new NetTopologySuite.Geometries.Polygon(new NetTopologySuite.Geometries.LinearRing(points.ToArray()));

            // Contains is false for a point lying exactly on the outline.
            return boundary.Contains(point);
        }
    }
}
