/*
 * Holds one map zone as GeoJSON points: an outer point list, a list of inner point lists, and a
 * color. The constructor starts both lists empty rather than null.
 */
using Android.Graphics;
using System.Collections.Generic;
using Com.Mapbox.Geojson;
using Point = Com.Mapbox.Geojson.Point;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class ZonePolygon
    {
        public List<Point> OuterPolygonPoints { get; set; }
        public List<List<Point>> InnerPolygonsPointsList { get; set; }
        public Color ZoneColor { get; set; }

        public ZonePolygon()
        {
            OuterPolygonPoints = new List<Point>();
            InnerPolygonsPointsList = new List<List<Point>>();
        }
    }
}
