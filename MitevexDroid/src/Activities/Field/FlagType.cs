namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The flag map marker icons (BitmapUtils.GetMapMarkerResourceId ids): the purple flag marks a
    /// field's locations, as on the scout map.
    /// </summary>
    public enum FlagType
    {
        Purple = 38
    }
}
