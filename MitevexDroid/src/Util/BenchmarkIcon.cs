/*
 * Gives each survey mark icon a fixed number. Members are looked up by value, so each value has to
 * stay as written.
 */
namespace Mitevex.Droid.Util
{
    /// <summary>
    /// The survey mark icons (FieldBenchmarkIcon.fbi_id, from 1), in the order of their map marker
    /// drawables; BitmapUtils.GetMapMarkerResourceId maps each to its drawable.
    /// </summary>
    public enum BenchmarkIcon
    {
        /// <summary>
        /// The red set runs from 1 to 12 in pairs, with each shape as a Circle member and then a
        /// Round one.
        /// </summary>
        RedShortYellowCirlcle = 1,
        RedShortYellowRound = 2,
        RedTallYellowCircle = 3,
        RedTallYellowRound = 4,
        RedBottomLeftCircle = 5,
        RedBottomLeftRound = 6,
        RedBottomRightCircle = 7,
        RedBottomRightRound = 8,
        RedBottomCenterCircle = 9,
        RedBottomCenterRound = 10,
        RedTriangleYellowRound = 11,
        RedTriangleYellowTriangle = 12,
        /// <summary>
        /// The yellow set repeats the red set's shapes 12 higher; for example, RedShortYellowRound
        /// is 2 and YellowShortRedRound is 14.
        /// </summary>
        YellowShortRedCirlcle = 13,
        YellowShortRedRound = 14,
        YellowTallRedCircle = 15,
        YellowTallRedRound = 16,
        YellowBottomLeftCircle = 17,
        YellowBottomLeftRound = 18,
        YellowBottomRightCircle = 19,
        YellowBottomRightRound = 20,
        YellowBottomCenterCircle = 21,
        YellowBottomCenterRound = 22,
        YellowTriangleRedRound = 23,
        YellowTriangleRedTriangle = 24,
        /// <summary>
        /// CF1 to CF14 continue the numbering after the 24 red and yellow icons, running from 25 to
        /// 38.
        /// </summary>
        CF1 = 25,
        CF2 = 26,
        CF3 = 27,
        CF4 = 28,
        CF5 = 29,
        CF6 = 30,
        CF7 = 31,
        CF8 = 32,
        CF9 = 33,
        CF10 = 34,
        CF11 = 35,
        CF12 = 36,
        CF13 = 37,
        CF14 = 38
    }
}
