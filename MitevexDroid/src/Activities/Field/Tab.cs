namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The filter tabs of ScoutReportSearchActivity: every comment, the often used ones, the
    /// recently used ones and (weeds only) the field's history. A tab button carries its value
    /// as its Tag.
    /// </summary>
    public enum Tab
    {
        All,
        Frequent,
        Recent,
        History
    }
}
