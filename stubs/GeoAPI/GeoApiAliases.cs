// Stand-in for GeoAPI (the NetTopologySuite 1.x interfaces): in NetTopologySuite 2 the geometry interfaces became its classes, so each GeoAPI name is an alias of that class.
// NetTopologySuite 2 creates the geometries (results of Intersection, Union, ...) itself, so only aliases let code written
// for the interfaces test, cast and pass them. Aliases don't cross assemblies: a project that uses these names compiles
// this file (see its project file).
global using IGeometry = NetTopologySuite.Geometries.Geometry;
global using IGeometryFactory = NetTopologySuite.Geometries.GeometryFactory;
global using IGeometryCollection = NetTopologySuite.Geometries.GeometryCollection;
global using ILineString = NetTopologySuite.Geometries.LineString;
global using ILinearRing = NetTopologySuite.Geometries.LinearRing;
global using IPolygon = NetTopologySuite.Geometries.Polygon;
global using IMultiPolygon = NetTopologySuite.Geometries.MultiPolygon;
// Code that imports both GeoAPI.Geometries and NetTopologySuite.Geometries means NetTopologySuite's coordinate by Coordinate.
global using Coordinate = NetTopologySuite.Geometries.Coordinate;
