namespace Mitevex.Core.Model
{
    /// <summary>
    /// Names the stored form of a report path. The map screens also tag the path lists they
    /// hand over by what they hold: a field group's paths, single points, or a path kept
    /// offline for now.
    /// </summary>
    public enum ReportPathDataType
    {
        OldFeature, Feature, GeoJson,
        FieldGroupPath, Points, TempOffline, Ndvi
    }
}
