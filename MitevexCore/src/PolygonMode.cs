/*
 * Names polygon modes, Boundary 0 through PostProcess 5; IMitevexAnalyticsService tags its events
 * with one.
 */
namespace Mitevex.Core
{
    public enum PolygonMode
    {
        Boundary, Polygon, Path, Zone, Normal, PostProcess
    }
}
