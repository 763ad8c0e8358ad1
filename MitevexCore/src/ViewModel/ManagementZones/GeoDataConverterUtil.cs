/*
 * Converts polygon features between NetTopologySuite feature collections, GeoJSON.Net features,
 * KML groups and the app's MgmtZonePolygonProperties and PolygonProperties lists. Every conversion
 * into NetTopologySuite wraps a feature's polygons in a MultiPolygon, and the reverse conversions
 * unpack either a Polygon or a MultiPolygon back into one property entry per polygon. Longitude
 * maps to X and latitude to Y throughout; PolygonPoint is built from (Y, X) and read back through
 * offsetLon as X and offsetLat as Y. Zone identity travels in the attributes table under keys such
 * as "ZoneCode", "ZoneName" and "fill", which ConvertToGeoJson copies forward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.KML;
using Mitevex.Core.Util;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using GeoAPI.Geometries;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.ViewModel.ManagementZones
{
    /// <summary>
    /// Stateless extension methods; each call builds new collections and does not modify its input.
    /// </summary>
    public static class GeoDataConverterUtil
    {
        /// <summary>
        /// Reads each feature's geometry as a NetTopologySuite MultiPolygon, which is the shape the
        /// ConvertToNetTopology overloads here produce. isField only affects whether a single
        /// surviving polygon is emitted as a bare Polygon.
        /// </summary>
        public static GeoJSON.Net.Feature.FeatureCollection ConvertToGeoJson(this NetTopologySuite.Features.FeatureCollection featureCollection,
            bool isField = false)
        {
            var resultGeoJsonFeatureCollection = new GeoJSON.Net.Feature.FeatureCollection();

            foreach (NetTopologySuite.Features.IFeature feature in featureCollection.Features)
            {
                var multiPolygon = feature.Geometry as NetTopologySuite.Geometries.MultiPolygon;
                var resultPolygonList = new List<GeoJSON.Net.Geometry.Polygon>();
                // Each polygon becomes one GeoJSON polygon whose ring list has the exterior ring
                // first and the holes after it, with each position written as [X, Y], i.e.
                // [longitude, latitude] in GeoJSON order.
                foreach (var polygon in multiPolygon.Geometries.Cast<NetTopologySuite.Geometries.Polygon>())
                {
                    var polygonCoordinates = new List<IEnumerable<double[]>>
                    {
                        polygon.ExteriorRing.Coordinates.Select(x => new[] { x.X, x.Y })
                    };

                    // Interior rings with no coordinates are dropped here, so they never appear as
                    // empty rings in the GeoJSON output.
                    var interiorRings = polygon.InteriorRings.Where(x => x.Coordinates.Any());
                    foreach (var innerPolygon in interiorRings)
                    {
						polygonCoordinates.Add(innerPolygon.Coordinates.Select(x => new[] { x.X, x.Y }));
                    }
                    // If the GeoJSON constructor rejects this polygon's rings, the error is logged
                    // and only this polygon is left out; the feature is still emitted with the
                    // polygons that did convert.
                    try
                    {
                        var resultlPolygon = new GeoJSON.Net.Geometry.Polygon(polygonCoordinates);
                        resultPolygonList.Add(resultlPolygon);
                    }
                    catch (ArgumentOutOfRangeException e)
                    {
						BraverixLogger.DefaultLogger.Error(e.Message);
                    }
                }

                // Only ZoneCode, fill, ZoneName and ZoneArea are carried over, so any other
                // attribute is lost on this path. A null attributes table, as set by the
                // PolygonProperties overload, yields empty properties.
                var properties = new Dictionary<string, object>();
                if (feature.Attributes != null)
                {
                    if (feature.Attributes.Exists("ZoneCode"))
                    {
                        properties["ZoneCode"] = feature.Attributes["ZoneCode"];
                    }
                    if (feature.Attributes.Exists("fill"))
                    {
                        properties["fill"] = feature.Attributes["fill"];
                    }
                    if (feature.Attributes.Exists("ZoneName"))
                    {
                        properties["ZoneName"] = feature.Attributes["ZoneName"];
                    }
                    if (feature.Attributes.Exists("ZoneArea"))
                    {
                        properties["ZoneArea"] = feature.Attributes["ZoneArea"];
                    }
                }

                // The non-short-circuit & evaluates both sides but gives the same result as &&.
                // Example: a field feature with one valid polygon becomes a Polygon, while two
                // polygons, or a non-field feature with one, become a MultiPolygon. If every
                // polygon was rejected, the feature still gets an empty MultiPolygon.
                if (resultPolygonList.Count == 1 & isField)
                {
                    resultGeoJsonFeatureCollection.Features.Add(new GeoJSON.Net.Feature.Feature(resultPolygonList[0], properties));
                }
                else
                {
                    var resultMultiPolygon = new GeoJSON.Net.Geometry.MultiPolygon(resultPolygonList);
                    resultGeoJsonFeatureCollection.Features.Add(new GeoJSON.Net.Feature.Feature(resultMultiPolygon, properties));
                }
            }

            return resultGeoJsonFeatureCollection;
        }



        /// <summary>
        /// Accepts MultiPolygon and Polygon geometries; for any other geometry type the feature is
        /// still added, but with an empty MultiPolygon. Unlike the PolygonProperties overloads,
        /// nothing here catches ring or polygon construction errors, so one bad ring stops the
        /// whole conversion.
        /// </summary>
        public static NetTopologySuite.Features.FeatureCollection ConvertToNetTopology(this GeoJSON.Net.Feature.FeatureCollection geoJsonFeatureCollection)
        {
            var result = new NetTopologySuite.Features.FeatureCollection();

            foreach (var feature in geoJsonFeatureCollection.Features)
            {
                var polygonList = new List<IPolygon>();

                
                if (feature.Geometry is GeoJSON.Net.Geometry.MultiPolygon)
                {
                    foreach (var polygon in (feature.Geometry as GeoJSON.Net.Geometry.MultiPolygon).Coordinates)
                    {
                        // A polygon with no rings is skipped. Otherwise ring 0 is the shell and
                        // every later ring becomes a hole, mirroring the order ConvertToGeoJson
                        // writes.
                        if (polygon.Coordinates.Any())
                        {
                            var exteriorRing =
                                polygon.Coordinates[0].Coordinates.Select(x => new Coordinate((double)x.Longitude,(double)x.Latitude)).ToArray();
                            var interiorRings = new List<ILinearRing>();
                            // Index starts at 1 because ring 0 was already taken as the exterior
                            // ring.
                            for (var i = 1; i < polygon.Coordinates.Count; i++)
                            {
                                var innerRingCoordinates = polygon.Coordinates[i].Coordinates
                                    .Select(x => new Coordinate((double)x.Longitude, (double)x.Latitude)).ToArray();
                                interiorRings.Add(new LinearRing(innerRingCoordinates));
                            }

                            var ring = new LinearRing(exteriorRing);
                            polygonList.Add(new NetTopologySuite.Geometries.Polygon(ring, interiorRings.ToArray()));
                        }
                    }
                }
                else if (feature.Geometry is GeoJSON.Net.Geometry.Polygon)
                {
                    // A lone Polygon is handled like one member of a MultiPolygon, so the result
                    // is a one-polygon MultiPolygon either way.
                    var polygon =
                        feature.Geometry as GeoJSON.Net.Geometry.Polygon;
                    if (polygon.Coordinates.Any())
                    {
                        var exteriorRing =
                            polygon.Coordinates[0].Coordinates.Select(x => new Coordinate((double)x.Longitude, (double)x.Latitude)).ToArray();
                        var interiorRings = new List<ILinearRing>();
                        for (var i = 1; i < polygon.Coordinates.Count; i++)
                        {
                            var innerRingCoordinates = polygon.Coordinates[i].Coordinates
                                .Select(x => new Coordinate((double)x.Longitude, (double)x.Latitude)).ToArray();
                            interiorRings.Add(new LinearRing(innerRingCoordinates));
                        }

                        var ring = new LinearRing(exteriorRing);
                        polygonList.Add(new NetTopologySuite.Geometries.Polygon(ring, interiorRings.ToArray()));
                    }
                }

                // Wrapping in a MultiPolygon keeps every NetTopologySuite feature the same shape,
                // which ConvertToGeoJson relies on when it casts the geometry.
                var resultMultiPolygon = new NetTopologySuite.Geometries.MultiPolygon(polygonList.ToArray());
                var attributesDictionary = new AttributesTable();

                // Every GeoJSON property is copied under its own key, not just the four keys
                // ConvertToGeoJson writes.
                foreach (var property in feature.Properties)
                {
                    attributesDictionary.AddAttribute(property.Key, property.Value);
                }
                result.Features.Add(new NetTopologySuite.Features.Feature(resultMultiPolygon, attributesDictionary));
            }
            return result;
        }
        
        /// <summary>
        /// Builds one feature per distinct ZoneCode, merging all polygons of that zone into one
        /// MultiPolygon. Example: entries with codes A, A, B give two features, A holding two
        /// polygons and B one.
        /// </summary>
        public static NetTopologySuite.Features.FeatureCollection ConvertToNetTopology(this List<MgmtZonePolygonProperties> polygonPropertiesList)
        {
            var result = new NetTopologySuite.Features.FeatureCollection();
            
            //each group represents several Polygon (Geo feature describer) with different coordinates and same management zone
            foreach (var polygonPropertiesGroupByZone in polygonPropertiesList.GroupBy(x => x.ZoneCode))
            {
                var polygonDescribers = new List<IPolygon>();
                
                //All polygons should have same ZoneName and ZoneCode
                foreach (var polygon in polygonPropertiesGroupByZone)
                {
                    // The try spans the shell and all holes, so one bad inner ring drops the
                    // entire polygon, not just that ring.
                    try {
                        var exteriorRing = new LinearRing(polygon.OuterPolygonPoints.Select(x
                            => new Coordinate(x.offsetLon, x.offsetLat)).ToArray());
                        var interiorRings = new List<ILinearRing>();
                        foreach (var list in polygon.InnerPolygonList)
                        {
                            interiorRings.Add(new LinearRing(list.Select(x
                                => new Coordinate(x.offsetLon, x.offsetLat)).ToArray()));
                        }
                        var polygonfeature =
                            new NetTopologySuite.Geometries.Polygon(exteriorRing, interiorRings.ToArray());
                        polygonDescribers.Add(polygonfeature);
                    }
                    catch(Exception ex)
                    {
                        BraverixLogger.DefaultLogger.Error("Polygon is incorrect. Skip this. "+ex.Message);
                    }
                }

                // A zone whose polygons all failed produces no feature at all, so the output can
                // have fewer features than there are zone codes.
                if (polygonDescribers.Any())
                {
                    IMultiPolygon resultMultiPolygon = new NetTopologySuite.Geometries.MultiPolygon(polygonDescribers.ToArray());
                    // Name and fill color come from the group's first entry even if that entry's
                    // polygon was the one skipped; entries in a group are assumed to share them.
                    var managementZoneGeoPropertiesFeature = new ManagementZoneGeoProperties
                    {
                        ZoneCode = polygonPropertiesGroupByZone.First().ZoneCode,
                        ZoneName = polygonPropertiesGroupByZone.First().ZoneName,
                        ZoneFill = polygonPropertiesGroupByZone.First().ZoneFillColor,
                    };
                    result.Features.Add(new NetTopologySuite.Features.Feature(resultMultiPolygon, managementZoneGeoPropertiesFeature.ToAttributesTable()));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Merges every valid polygon of the list into a single feature, ignoring any grouping;
        /// empty input, or input where every polygon fails, returns an empty collection.
        /// </summary>
        public static NetTopologySuite.Features.FeatureCollection ConvertToNetTopology(this List<PolygonProperties> polygonPropertiesList)
        {
            var result = new NetTopologySuite.Features.FeatureCollection();

            var polygonDescribers = new List<IPolygon>();
                
            foreach (var polygon in polygonPropertiesList)
            {
                try {
                    var exteriorRing = new LinearRing(polygon.OuterPolygonPoints.Select(x
                        => new Coordinate(x.offsetLon, x.offsetLat)).ToArray());
                    var interiorRings = new List<ILinearRing>();
                    foreach (var list in polygon.InnerPolygonList)
                    {
                        interiorRings.Add(new LinearRing(list.Select(x
                            => new Coordinate(x.offsetLon, x.offsetLat)).ToArray()));
                    }
                    var polygonfeature =
                        new NetTopologySuite.Geometries.Polygon(exteriorRing, interiorRings.ToArray());
                    polygonDescribers.Add(polygonfeature);
                }
                catch(Exception ex)
                {
                    BraverixLogger.DefaultLogger.Error("Polygon is incorrect. Skip this. "+ex.Message);
                }
            }
            
            if (polygonDescribers.Any())
            {
                var resultMultiPolygon = new NetTopologySuite.Geometries.MultiPolygon(polygonDescribers.ToArray());
                // The feature has no attributes table; ConvertToGeoJson tolerates this through its
                // null check, and PolygonToProperties never reads it.
                result.Features.Add(new NetTopologySuite.Features.Feature(resultMultiPolygon, null));
            }
            return result;
        }

        /// <summary>
        /// Flattens features into one entry per polygon, copying the feature's zone attributes onto
        /// each entry; geometries that are neither Polygon nor MultiPolygon are skipped. Feeding
        /// the result back through the MgmtZonePolygonProperties overload regroups the entries by
        /// ZoneCode.
        /// </summary>
        public static List<MgmtZonePolygonProperties> ConvertToMgmtZonePolygonProperties(this NetTopologySuite.Features.FeatureCollection featureCollection)
        {
            var result = new List<MgmtZonePolygonProperties>();
            
            //iterate Geo features
            foreach (var feature in featureCollection.Features)
            {
                //iterate Geo feature describers
                var geometry = feature.Geometry;
                if (geometry is IPolygon)
                {
                    result.Add(MgmtZonePolygonToProperties(geometry as IPolygon, feature.Attributes));
                }
                else if (geometry is IMultiPolygon)
                {
                    foreach (var polygon in (geometry as IMultiPolygon).Geometries.Cast<IPolygon>())
                    {
                        result.Add(MgmtZonePolygonToProperties(polygon, feature.Attributes));
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same flattening for a single feature, without zone data. A geometry of another type
        /// gives an empty list.
        /// </summary>
        public static List<PolygonProperties> ConvertToPolygonProperty(this NetTopologySuite.Features.Feature feature)
        {
            var result = new List<PolygonProperties>();
            
                //iterate Geo feature describers
                var geometry = feature.Geometry;
                if (geometry is IPolygon)
                {
                    result.Add(PolygonToProperties(geometry as IPolygon, feature.Attributes));
                }
                else if (geometry is IMultiPolygon)
                {
                    foreach (var polygon in (geometry as IMultiPolygon).Geometries.Cast<IPolygon>())
                    {
                        result.Add(PolygonToProperties(polygon, feature.Attributes));
                    }
                }

            return result;
        }
        

        
        /// <summary>
        /// Shared by both MultiPolygon branches above, so every polygon of one feature gets the
        /// same ZoneCode, fill and name.
        /// </summary>
        private static MgmtZonePolygonProperties MgmtZonePolygonToProperties(IPolygon polygon, IAttributesTable attributes)
        {
            var polygonProperty = new MgmtZonePolygonProperties()
            {
                ZoneCode = attributes.ZoneCode(),
                ZoneFillColor = attributes.ZoneFill(),
                ZoneName = attributes.ZoneName(),
                OuterPolygonPoints = polygon.ExteriorRing.Coordinates.Select(x => new PolygonPoint(x.Y, x.X)).ToList(),
                InnerPolygonList = new List<List<PolygonPoint>>()
            };
            
            // Holes are appended in the polygon's own order, which the ConvertToNetTopology
            // overloads later replay as interior rings.
            foreach (var polygonInnerRing in polygon.InteriorRings)
            {
                polygonProperty.InnerPolygonList
                    .Add(polygonInnerRing.Coordinates.Select(x => new PolygonPoint(x.Y, x.X)).ToList());
            }

            return polygonProperty;
        }
        
        /// <summary>
        /// Takes the attributes table for symmetry with MgmtZonePolygonToProperties but reads no
        /// value from it.
        /// </summary>
        private static PolygonProperties PolygonToProperties(IPolygon polygon, IAttributesTable attributes)
        {
            var polygonProperty = new PolygonProperties()
            {
                OuterPolygonPoints = polygon.ExteriorRing.Coordinates.Select(x => new PolygonPoint(x.Y, x.X)).ToList(),
                InnerPolygonList = new List<List<PolygonPoint>>()
            };
            
            foreach (var polygonInnerRing in polygon.InteriorRings)
            {
                polygonProperty.InnerPolygonList
                    .Add(polygonInnerRing.Coordinates.Select(x => new PolygonPoint(x.Y, x.X)).ToList());
            }

            return polygonProperty;
        }

        /// <summary>
        /// Builds one feature per KML object, with each boundary becoming a polygon whose outer
        /// boundary is the shell and whose inner boundaries are holes. Construction errors are not
        /// caught here.
        /// </summary>
        public static NetTopologySuite.Features.FeatureCollection ConvertToNetTopology
			(this Mitevex.Core.KML.KmlGroup kmlGroup)
        {
            var result = new NetTopologySuite.Features.FeatureCollection();

		    foreach (KmlObject kmlObject in kmlGroup.Objects)
            {
                var polygonList = new List<IPolygon>();
                foreach (var boundary in kmlObject.polygons)
                {
                    var exteriorRing = new LinearRing(boundary.OuterBoundary.Coordinates.Select(x
                        => new Coordinate(x.Longitude, x.Latitude)).ToArray());
                    var interiorRings = new List<ILinearRing>();
                    foreach(var list in boundary.InnerBoundary)
                    {
                        interiorRings.Add(new LinearRing(list.Coordinates.Select(x 
									=> new Coordinate(x.Longitude, x.Latitude)).ToArray()));
                    }
                    polygonList.Add(new NetTopologySuite.Geometries.Polygon(exteriorRing, interiorRings.ToArray()));
                }

                var attributesDictionary = new AttributesTable();
			    // The fill is read from index 0, so every object needs at least one polygon; the
			    // other polygons' fill colors are ignored. Fill, ZoneCode and ZoneName are the
			    // keys ConvertToGeoJson copies forward, while ZoneArea is not set on this path.
			    attributesDictionary.AddAttribute("fill", kmlObject.polygons[0].FillColor.RemoveColorAlphaComponent());
			    attributesDictionary.AddAttribute("ZoneCode", kmlObject.ZoneCode);
			    attributesDictionary.AddAttribute("ZoneName", kmlObject.Name);
                result.Features.Add(new NetTopologySuite.Features.Feature(new NetTopologySuite.Geometries.MultiPolygon(polygonList.ToArray()), attributesDictionary));
            }

            return result;
        }
        
         /// <summary>
         /// Single-feature counterpart of the GeoJSON collection overload, with the Polygon branch
         /// checked first; the ring handling and property copying match it.
         /// </summary>
         public static NetTopologySuite.Features.IFeature ConvertToNetTopology(this GeoJSON.Net.Feature.Feature geoJsonFeatureCollection)
        {
            var feature = new NetTopologySuite.Features.Feature();

            var polygonList = new List<IPolygon>();
            
            if (geoJsonFeatureCollection.Geometry is GeoJSON.Net.Geometry.Polygon)
            {
                var polygon =
                    geoJsonFeatureCollection.Geometry as GeoJSON.Net.Geometry.Polygon;
                // Rings are taken in order: entry 0 is the shell and the rest become holes. A
                // polygon with no rings contributes nothing.
                if (polygon.Coordinates.Any())
                {
                    var exteriorRing =
                        polygon.Coordinates[0].Coordinates.Select(x => new Coordinate((double)x.Longitude, (double)x.Latitude)).ToArray();
                    var interiorRings = new List<ILinearRing>();
                    for (var i = 1; i < polygon.Coordinates.Count; i++)
                    {
                        var innerRingCoordinates = polygon.Coordinates[i].Coordinates
                            .Select(x => new Coordinate((double)x.Longitude, (double)x.Latitude)).ToArray();
                        interiorRings.Add(new LinearRing(innerRingCoordinates));
                    }

                    var ring = new LinearRing(exteriorRing);
                    polygonList.Add(new NetTopologySuite.Geometries.Polygon(ring, interiorRings.ToArray()));
                }
            }
            else if (geoJsonFeatureCollection.Geometry is GeoJSON.Net.Geometry.MultiPolygon)
            {
                foreach (var polygon in (geoJsonFeatureCollection.Geometry as GeoJSON.Net.Geometry.MultiPolygon).Coordinates)
                {
                    if (polygon.Coordinates.Any())
                    {
                        var exteriorRing =
                            polygon.Coordinates[0].Coordinates.Select(x => new Coordinate((double)x.Longitude,(double)x.Latitude)).ToArray();
                        var interiorRings = new List<ILinearRing>();
                        for (var i = 1; i < polygon.Coordinates.Count; i++)
                        {
                            var innerRingCoordinates = polygon.Coordinates[i].Coordinates
                                .Select(x => new Coordinate((double)x.Longitude, (double)x.Latitude)).ToArray();
                            interiorRings.Add(new LinearRing(innerRingCoordinates));
                        }

                        var ring = new LinearRing(exteriorRing);
                        polygonList.Add(new NetTopologySuite.Geometries.Polygon(ring, interiorRings.ToArray()));
                    }
                }
            }

            // Always yields a MultiPolygon, which is empty when the geometry was neither type or
            // had no rings.
            var resultMultiPolygon = new NetTopologySuite.Geometries.MultiPolygon(polygonList.ToArray());
            var attributesDictionary = new AttributesTable();

            // All GeoJSON properties are copied under their original keys.
            foreach (var property in geoJsonFeatureCollection.Properties)
            {
                attributesDictionary.AddAttribute(property.Key, property.Value);
            }
            return new NetTopologySuite.Features.Feature(resultMultiPolygon, attributesDictionary);
        }
    }
}
