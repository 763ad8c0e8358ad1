namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The map marker icons of a path's points (BitmapUtils.GetMapMarkerResourceId ids): a break
    /// point of a drawn path, the same icon the scout map gives path points.
    /// </summary>
    public enum PathType
    {
        BreakPoint = 37
    }
}
