/*
 * Maps a compass-point name to a rotation angle for a wind image, at 22.5 degrees per point
 * clockwise from N.
 */
using System;

namespace Mitevex.Core.Util
{
    public class WindDirectionUtil
    {
        private enum WindDirections { N, NNE, NE, ENE, E, ESE, SE, SSE, S, SSW, SW, WSW, W, WNW, NW, NNW }
        private const float _windDegreeStep = 22.5f;
        public static float GetWindImageDegreeByWindDirection(string windDirection)
        {
            float degree = 0.0f;
            WindDirections windDirections;
            // Parsing is case-sensitive and the enum order sets the angle, so "SW" at index 10
            // gives 225; an unknown name leaves 0, the same as "N".
            if (Enum.TryParse(windDirection, out windDirections))
            {
                degree = degree + (_windDegreeStep * (int)windDirections);
            }
            return degree;
        }
    }
}
