namespace Mitevex.Core.Model
{
    /// <summary>
    /// Names the stored form of a report path.
    /// </summary>
    public enum ReportPathDataType
    {
        OldFeature, Feature, GeoJson,
        FieldGroupPath, Points, TempOffline, Ndvi
    }
}
