/*
 * Names map legend kinds, with None first at 0.
 */
namespace Mitevex.Core
{
    public enum LegendType
    {
        None, Temperature, WindSpeed, WindAlerts, Preceiptation, Moisture, Hail, Radar,
        PrecipitationAlerts
    }
}
