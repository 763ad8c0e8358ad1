/*
 * Produces small bitmap thumbnails of field boundaries in two ways. The async method asks
 * BoundaryThumbnailGenerator to write an image file for a field's features and then decodes that
 * file. The synchronous overload draws in memory instead. It works in three steps: SetUpBoundary
 * projects and rescales the multipolygon coordinates in place, DrawPolygonWithXY turns each
 * polygon into a path, and GetDrawableForPath wraps each path in fill and stroke layers that are
 * drawn onto a square canvas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Core;
using TokenAutoComplete;
using NetTopologySuite.Geometries;
using System.Threading;
using NetTopologySuite.Features;

namespace Mitevex.Droid.Util
{
    class ThumbnailUtils
    {
        /// <summary>
        /// The padding in projected pixels added on every side of the bounds, so that edge points
        /// and strokes are not clipped.
        /// </summary>
        const int OFFSET_SIZE = 8;
        private static Color BOUNDARY_COLOR = new Color(Color.ParseColor("#00EF00"));
        /// <summary>
        /// With a crop year, the method uses that year's field-boundary features at 100 px. Without
        /// one, it uses features looked up by field id, passes crop year 0, and uses 40 px. It
        /// returns null when no image path is produced, or when decoding throws. The decode runs on
        /// a worker thread.
        /// </summary>
        public async static Task<Bitmap> CreateBoundaryThumbnail(int farmId, int fieldId, string thumbnailPath, int? cropYear)
        {
            ImageResponse imageRequest;
            int imageDimensions = 100;
            IFeature featureCollection;
            if (cropYear != null)
            {
                featureCollection = FieldBoundaryViewModel.GetFeaturesByFieldId(fieldId, cropYear.Value);
            }
            else
            {
                featureCollection = BoundaryViewModel.GetFeaturesByCFFieldId(fieldId);
                imageDimensions = 40;
            }
            imageRequest = await BoundaryThumbnailGenerator.DrawBoundaryThumbnailAsync(farmId, (cropYear != null) ? cropYear.Value : 0,
                                                                                        fieldId, thumbnailPath,
                                                                                        featureCollection, CancellationToken.None,
                                                                                        width: imageDimensions, height: imageDimensions);

            if (String.IsNullOrEmpty(imageRequest.ImagePath))
            {
                return null;
            }
            try
            {
                Bitmap bitmap = null;
                await Task.Run(() =>
                {
                    bitmap = BitmapUtils.DecodeSampledBitmapFromFile(imageRequest.ImagePath, imageDimensions, imageDimensions); 
                });
                return bitmap;
            }
            catch (Exception e)
            {
                return null;
            }
        }



        /// <summary>
        /// SetUpBoundary changes the coordinates of the geometries that were passed in, so the
        /// caller's collection holds pixel coordinates afterwards. Each path is filled with its
        /// feature's fill color (Item1) and outlined in BOUNDARY_COLOR. The tuple's stroke color
        /// (Item2) is not used here.
        /// </summary>
        public static Bitmap CreateBoundaryThumbnail(NetTopologySuite.Features.FeatureCollection featureCollection, int imageSize = 100)
        {
            if (featureCollection != null && featureCollection.Count > 0)
            {
                int imageWidth;
                int imageHeight;
                var boundary = SetUpBoundary(featureCollection, imageSize, out imageWidth, out imageHeight);


                Bitmap bitmap = Bitmap.CreateBitmap(imageWidth, imageHeight, Bitmap.Config.Argb8888);

                Canvas canvas = new Canvas(bitmap);
                var geos = boundary.Features;
                foreach (var geo in geos)
                {
                    var polygonPaths = DrawPolygonWithXY(geo, true);

                    foreach (var eachPath in polygonPaths)
                    {

                        LayerDrawable _drawableLayer = GetDrawableForPath(eachPath.Item3, imageWidth, imageHeight, eachPath.Item1, BOUNDARY_COLOR);

                        // PathShape scales the path from its declared width and height to these
                        // bounds. Because the bounds match the canvas, the path coordinates map
                        // one-to-one onto bitmap pixels.
                        _drawableLayer.SetBounds(0, 0, canvas.Width, canvas.Height);
                        _drawableLayer.Draw(canvas);
                    }
                }


                return bitmap;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null for a null path. Otherwise it returns two layers over the same path: the
        /// fill first and the stroke second, so the outline is drawn on top of the fill.
        /// </summary>
        public static LayerDrawable GetDrawableForPath(Path boundaryPath, int widthX, int heightY, Color fillColor, Color strokeColor)
        {
            LayerDrawable _dLayer = null;
            ShapeDrawable _drawableFill = null;
            ShapeDrawable _drawableStroke = null;
            if (boundaryPath != null)
            {
                _drawableFill = new ShapeDrawable(new PathShape(boundaryPath, widthX, heightY));
                _drawableStroke = new ShapeDrawable(new PathShape(boundaryPath, widthX, heightY));

                Paint _paintFill = _drawableFill.Paint;
                _paintFill.Color = new Color((int)fillColor);
                _paintFill.SetStyle(Paint.Style.Fill);

                Paint _paintStroke = _drawableStroke.Paint;
                _paintStroke.Color = strokeColor;
                _paintStroke.SetStyle(Paint.Style.Stroke);
            }

            List<Drawable> _drawabes = new List<Drawable>();

            if (_drawableFill != null)
            {
                _drawabes.Add(_drawableFill);
            }
            if (_drawableStroke != null)
            {
                _drawabes.Add(_drawableStroke);
            }
            if (_drawabes.Count > 0)
            {
                _dLayer = new LayerDrawable(_drawabes.ToArray());
            }
            return _dLayer;
        }



        /// <summary>
        /// Only MultiPolygon geometry is handled. Any other geometry type gives an empty list. Each
        /// non-empty polygon yields one tuple of fill color, stroke color and path. The colors are
        /// parsed from the feature's attributes.
        /// </summary>
        public static List<Tuple<Color, Color, Path>> DrawPolygonWithXY(IFeature feature, bool fill, bool isFieldBoundary = false)
        {
            List<Tuple<Color, Color, Path>> _drawablePaths = new List<Tuple<Color, Color, Path>>();

            var multiGon = feature.Geometry as MultiPolygon;
            if (multiGon != null && !multiGon.IsEmpty)
            {
                foreach (var polygon in multiGon.Geometries.OfType<Polygon>())
                {
                    if (!polygon.IsEmpty)
                    {
                        Path path = new Path();
                        // Even-odd filling makes the interior rings added below show as holes
                        // rather than as filled areas.
                        path.SetFillType(Path.FillType.EvenOdd);
                        path.MoveTo((float)polygon.ExteriorRing.Coordinates[0].X, (float)polygon.ExteriorRing.Coordinates[0].Y);

                        // The loop starts again at coordinate 0, so its first LineTo goes to the
                        // point already reached by MoveTo.
                        foreach (var xy in polygon.ExteriorRing.Coordinates)
                        {
                            path.LineTo((float)xy.X, (float)xy.Y);
                        }
                        if (fill) path.LineTo((float)polygon.ExteriorRing.Coordinates[0].X, (float)polygon.ExteriorRing.Coordinates[0].Y);
                        path.Close();


                        foreach (var interiorRing in polygon.InteriorRings)
                        {
                            path.MoveTo((float)interiorRing.Coordinates[0].X, (float)interiorRing.Coordinates[0].Y);
                            foreach (var xy in interiorRing.Coordinates)
                            {
                                path.LineTo((float)xy.X, (float)xy.Y);
                            }
                            path.Close();

                        }

                        _drawablePaths.Add(new Tuple<Color, Color, Path>(Color.ParseColor(feature.Attributes.ZoneFill()), Color.ParseColor(feature.Attributes.ZoneStroke()), path));

                    }
                }
            }

            return _drawablePaths;
        }


        /// <summary>
        /// Each longitude and latitude is projected through GeoUtils to an integer pixel position,
        /// and the bounds are padded by OFFSET_SIZE. With a non-zero imageSize, the larger side is
        /// scaled to fit a square image, keeping the aspect ratio. For example, a padded extent of
        /// 300 × 150 with imageSize 100 gives xyScale 3, so points fall within 0–100 horizontally
        /// and 0–50 vertically. With imageSize 0, coordinates are only shifted to start at 0, and
        /// the image takes the padded extent as its size.
        /// </summary>
        private static FeatureCollection SetUpBoundary(FeatureCollection featureCollection, int imageSize, out int imageWidth, out int imageHeight)
        {
            var minX = int.MaxValue;
            var minY = int.MaxValue;
            var maxX = int.MinValue;
            var maxY = int.MinValue;


            // This query is lazy and is enumerated twice. The second pass sees the coordinates
            // already projected by the first pass.
            var polygons = featureCollection.Features.Select(x => x.Geometry).OfType<MultiPolygon>();

            foreach (var xy in polygons.SelectMany(x => x.Coordinates))
            {
                xy.X = (int)GeoUtils.lonToX(xy.X);
                xy.Y = (int)GeoUtils.latToY(xy.Y);
                minX = Math.Min((int)xy.X, minX);
                minY = Math.Min((int)xy.Y, minY);
                maxX = Math.Max((int)xy.X, maxX);
                maxY = Math.Max((int)xy.Y, maxY);
            }

            // Adjust to offset values to make sure points aren't clipped on edge
            minX -= OFFSET_SIZE;
            minY -= OFFSET_SIZE;
            maxX += OFFSET_SIZE;
            maxY += OFFSET_SIZE;
            if (imageSize != 0)
            {
                imageWidth = imageSize;
                imageHeight = imageSize;
                double xyScale = (double)Math.Max(maxX - minX, maxY - minY) / imageSize;
                foreach (var xy in polygons.SelectMany(x => x.Coordinates))
                {
                    xy.X = (int)((xy.X - minX) / xyScale);
                    xy.Y = (int)((xy.Y - minY) / xyScale);
                }
            }
            else
            {
                imageWidth = maxX - minX;
                imageHeight = maxY - minY;
                foreach (var xy in polygons.SelectMany(x => x.Coordinates))
                {
                    xy.X = (int)((xy.X - minX));
                    xy.Y = (int)((xy.Y - minY));
                }
            }
            return featureCollection;
        }

    }
}
