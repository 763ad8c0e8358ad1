using System;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
    /// <summary>
    /// Polar form of a grid point, with the angle normalized to [0, 2π).
    /// </summary>
    public class PolarCoord
    {
        public Double dAngle;
        public Double dRadius;

        public PolarCoord(CPoint RectCoord)
        {
            dRadius = Math.Sqrt((double)RectCoord.iX * (double)RectCoord.iX +
                                (double)RectCoord.iY * (double)RectCoord.iY);
            if (RectCoord.iX == 0 && RectCoord.iY == 0)
            {
                // The origin has no direction, so it is given angle 0.
                dAngle = 0.0;
            }
            else 
            {
                dAngle = Math.Atan2(RectCoord.iY, RectCoord.iX);
                // Atan2 returns +0 for points on the positive X axis and π for those on the
                // negative X axis, so this branch only takes effect when it gives 0 for a negative
                // X.
                if ((dAngle == 0.0) && (RectCoord.iX < 0))
                {
                    dAngle = Math.PI;
                }
            }

            if (dAngle < 0.0)
            {
                dAngle += (2 * Math.PI);
            }
        }
    }

    /// <summary>
    /// Use to convert location to integer location.  Like Int(17.5) = 17
    /// </summary>
    public class CPoint
    {
        /// <summary>
        /// This is the X coordinate A.K.A. Easting
        /// </summary>
        public Int32 iX;
        /// <summary>
        /// This is the Y coordinate of a point A.K.A. Northing
        /// </summary>
        public Int32 iY;

        /// <summary>
        /// Constructor to create a point and set its x and y
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public CPoint(Int32 x,Int32 y)
        {
            iX = x;
            iY = y;
        }

    }
}
