/*
 * Edits a collection of multipolygon features when a new polygon is drawn. RedrawPolygons clips
 * the polygon to a constraint multipolygon, returns that result, and cuts the drawn area out of
 * every feature part it overlaps. CorrectClockwiseOrder rewrites each feature so that shells run
 * counter-clockwise and holes clockwise, using the nested ClockwiseReverser. Both methods go
 * through UpdateOrDeleteIfEmptyFeature, which replaces a feature in place, or removes it and steps
 * the caller's loop index back when its geometry ends up empty. The collection passed in is
 * changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeoAPI.Geometries;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NetTopologySuite.IO;
using Newtonsoft.Json;

namespace Mitevex.Core.Util
{
    public static class PolygonOperationUtil
    {
        /// <summary>
        /// Wrapper for call operation methods
        /// </summary>
        public static IMultiPolygon RedrawPolygons(FeatureCollection featureCollection, IFeature constraintFeature, IPolygon polygon)
        {
            try
            {
                IMultiPolygon newMultiPolygon = null;

                // The constraint geometry must be a multipolygon, since the cast result is used
                // without a null check. Normalize changes these geometries in place, so the
                // caller's constraint and polygon objects come back normalized.
                IMultiPolygon constraintMultiPolygon = constraintFeature.Geometry as IMultiPolygon;
                constraintMultiPolygon.Normalize();
                polygon.Normalize();

                // If any single constraint part contains the polygon, the polygon is kept whole.
                // Otherwise overlap with some part triggers clipping. No overlap at all returns
                // null before the collection is touched.
                bool useDifference = constraintMultiPolygon.Geometries.Any(x => x.Contains(polygon));
                bool useIntersection = constraintMultiPolygon.Geometries.Any(x => x.Intersects(polygon));

                if (!useDifference && !useIntersection)
                {
                    return null;
                }

                if (useDifference)
                {
                    newMultiPolygon = new MultiPolygon(new[] { polygon });
                }
                else
                {
                    var polygonsList = new List<IPolygon>();
                    foreach (var constraintPolygon in constraintMultiPolygon.Geometries)
                    {
                        // An intersection can be a polygon, a multipolygon, or lower-dimensional
                        // pieces where boundaries only touch. Only the non-empty polygonal pieces
                        // are kept.
                        var intersectedGeometry = polygon.Intersection(constraintPolygon);
                        if (intersectedGeometry is IPolygon)
                        {
                            if (intersectedGeometry.IsEmpty)
                            {
                                continue;
                            }

                            polygonsList.Add((IPolygon)intersectedGeometry);
                        }
                        else if (intersectedGeometry is IMultiPolygon)
                        {
                            polygonsList.AddRange(((IMultiPolygon)intersectedGeometry).Geometries.Where(x => !x.IsEmpty).Cast<IPolygon>());
                        }
                    }
                    newMultiPolygon = new MultiPolygon(polygonsList.ToArray());
                }

                // The subtraction below uses the original drawn polygon, not the clipped
                // newMultiPolygon, so features outside the constraint also lose the overlapping
                // area.
                for (int i = 0; i < featureCollection.Features.Count; i++)
                {
                    var feature = featureCollection.Features[i];
                    IMultiPolygon multiPolygon = feature.Geometry as IMultiPolygon;
                    multiPolygon.Normalize();

                    try
                    {
                        var newPolygons = new List<IPolygon>();
                        foreach (var geom in multiPolygon.Geometries)
                        {
                            //GET ONLY POLYGONS THAT INTERSECT, AND CORRECT THEM.
                            if (geom.Intersects(polygon))
                            {
                                // Subtract returns null for a non-polygonal difference, and in
                                // that case this part is dropped from the feature.
                                var newMp = Subtract(geom, polygon);
                                if (newMp != null)
                                {
                                    newPolygons.AddRange(newMp.Geometries.Cast<IPolygon>());
                                }
                            }
                            else
                            {
                                newPolygons.Add(geom as IPolygon);
                            }
                        }

                        // Empty parts are filtered out. If no part remains, the helper removes the
                        // feature and decrements i.
                        var newFeature = new MultiPolygon(newPolygons.Where(x => !x.IsEmpty).ToArray());
                        UpdateOrDeleteIfEmptyFeature(featureCollection, newFeature, feature.Attributes, ref i);
                    }
                    catch (TopologyException ex)
                    {
                        // On a side location conflict this feature is skipped and keeps its
                        // original geometry, because its replacement happens only after all its
                        // parts are processed. Any other topology error propagates to the outer
                        // catch.
                        if (ex.Message.Contains("side location conflict"))
                        {
                            continue;
                        }

                        throw;
                    }
                }

                return newMultiPolygon;
            }
            catch (TopologyException ex)
            {
                // Here the error is logged and null is returned. Features already replaced earlier
                // in the loop stay changed.
                BraverixLogger.DefaultLogger.Error("Incorrect polygon. " + ex.Message);
                return null;
            }
        }

        public static void CorrectClockwiseOrder(FeatureCollection featureCollection)
        {
            GeometryEditor geometryEditor = new GeometryEditor();
            ClockwiseReverser reverser = new ClockwiseReverser();

            for (int i = 0; i < featureCollection.Features.Count; i++)
            {
                var feature = featureCollection.Features[i];
                // The reverser returns new geometries for multipolygons and polygons and returns
                // other types unchanged; either way the result is written back through the helper.
                var edittedGeom = geometryEditor.Edit(feature.Geometry, reverser);

                UpdateOrDeleteIfEmptyFeature(featureCollection, edittedGeom, feature.Attributes, ref i);
            }
        }

        /// <summary>
        /// Wraps a single-polygon difference into a one-element multipolygon so callers can treat
        /// both results the same way. Any other result that is not a multipolygon comes back as
        /// null.
        /// </summary>
        private static IMultiPolygon Subtract(IGeometry subtractingGeometry, IGeometry polygon)
        {
            IGeometry result;
            result = subtractingGeometry.Difference(polygon);
            if (result is IPolygon)
            {
                result = new MultiPolygon(new[] { (IPolygon)result });
            }

            return result as IMultiPolygon;
        }

        /// <summary>
        /// Folds the list from left to right with pairwise Union; a null or empty list gives null.
        /// </summary>
        private static IGeometry Union(List<IGeometry> geometries)
        {
            if (geometries == null || !geometries.Any())
            {
                return null;
            }

            var result = geometries.First();
            for (int i = 1; i < geometries.Count; i++)
            {
                result = result.Union(geometries[i]);
            }

            return result;
        }

        /// <summary>
        /// Removes the feature at index and, when the new geometry is not empty, inserts a
        /// replacement at the same position with the old attributes. On removal, index is
        /// decremented so the caller's i++ revisits the slot now holding the next feature. For
        /// example, with A, B, C and B emptied at index 1, index becomes 0 and the next pass reads
        /// C at 1.
        /// </summary>
        private static void UpdateOrDeleteIfEmptyFeature(FeatureCollection featureCollection, IGeometry changedGeometry, IAttributesTable attributes, ref int index)
        {
            featureCollection.Features.RemoveAt(index);
            if (!changedGeometry.IsEmpty)
            {
                featureCollection.Features.Insert(index, new Feature(changedGeometry, attributes));
            }
            else
            {
                index--;
            }
        }

        /// <summary>
        /// Reorients rings. Multipolygons are rebuilt part by part through recursion. A polygon's
        /// shell is reversed when it is not counter-clockwise, its holes are reversed when they are
        /// counter-clockwise, and empty holes are dropped.
        /// </summary>
        private class ClockwiseReverser : GeometryEditor.IGeometryEditorOperation
        {
            public IGeometry Edit(IGeometry geometry, IGeometryFactory factory)
            {
                var multiPolygon = geometry as IMultiPolygon;
                if (multiPolygon != null)
                {
                    var resultPolygons = new List<IPolygon>();
                    foreach (var g in multiPolygon.Geometries)
                    {
                        resultPolygons.Add((IPolygon)Edit(g, factory));
                    }

                    return new MultiPolygon(resultPolygons.ToArray());
                }

                var polygon = geometry as IPolygon;
                if (polygon != null)
                {
                    var shell = polygon.Shell;
                    // An empty shell has no orientation to test, so the polygon is returned as it
                    // is, holes included.
                    if (shell.IsEmpty)
                    {
                        return polygon;
                    }

                    if (!shell.IsCCW)
                    {
                        shell = (ILinearRing)shell.Reverse();
                    }

                    var newHoles = new List<ILinearRing>();
                    foreach (var hole in polygon.Holes)
                    {
                        if (hole.IsEmpty)
                        {
                            continue;
                        }

                        if (hole.IsCCW)
                        {
                            newHoles.Add((ILinearRing)hole.Reverse());
                        }
                        else
                        {
                            newHoles.Add(hole);
                        }
                    }

                    return new Polygon(shell, newHoles.ToArray());
                }

                return geometry;
            }
        }
    }
}
