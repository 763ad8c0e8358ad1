/*
 * Holds polygon vertices in degrees and in integer world-grid values, with optional offset copies,
 * and groups them into outer and inner rings with line and fill colors.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core
{
    public class PolygonPoint
    {
        //Point in Lat/Long Degrees
        public double lat;
        public double lon;

        public double offsetLat;
        public double offsetLon;

        //Point inWorld x and Y
        public int iX;
        public int iY;

        public int iOffset;
        public int iOffsetX;
        public int iOffsetY;

        public PolygonPoint() { }
        public PolygonPoint(double latitude, double longitude)
        {
            this.lat = latitude;
            this.lon = longitude;
        }
        public CPoint GetoffsetCoordinates()
        {
            // When both offsets are zero, the base grid point is returned; an offset landing
            // exactly on (0,0) is treated the same way.
            if (iOffsetX == 0 && iOffsetY == 0)
                return new CPoint(this.iX, this.iY);
            return new CPoint(this.iOffsetX, this.iOffsetY);
        }
        public override bool Equals(object obj)
        {
            // Equality uses only lat and lon, so points with the same degrees but different grid
            // or offset values compare equal.
            PolygonPoint polygon = obj as PolygonPoint;
            if(polygon != null)
                return this.lat.Equals(polygon.lat) && this.lon.Equals(polygon.lon);
            return false;
        }

    }

    public class PolygonProperties
    {
        // Points incase it is multipart polygon each would take list of points in clock wise order
        public List<PolygonPoint> OuterPolygonPoints;
        public List<List<PolygonPoint>> InnerPolygonList;
        public string polygonId;
        public string LineColor { get; set; }
        public string FillColor { get; set; }

        public static string DefaultLineColor = "#FF8DE6C8";
        public static string DefaultFillColor = string.Empty;

        /// <summary>
        /// New instances start with empty outer and inner lists, no id and the shared default
        /// colors. Changing DefaultLineColor or DefaultFillColor affects only instances created
        /// later.
        /// </summary>
        public PolygonProperties()
        {
            OuterPolygonPoints = new List<PolygonPoint>();
            InnerPolygonList = new List<List<PolygonPoint>>();
            polygonId = null;
            LineColor = DefaultLineColor;
            FillColor = DefaultFillColor;
        }

    }
}
