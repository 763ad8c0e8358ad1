namespace Mitevex.Droid
{
    /// <summary>
    /// Where a photo added to a report, job or transaction comes from.
    /// </summary>
    public enum AddPhotoType
    {
        FromCamera,
        FromGallery
    }

    /// <summary>
    /// The kind of scouting observation a comment or map point belongs to, passed between the
    /// scouting screens as an int extra (0 is none of them).
    /// </summary>
    public enum CommentType
    {
        Weed = 1,
        Disesase = 2,
        Nematode = 3,
        Insect = 4
    }

    /// <summary>
    /// How the insect list of a scouting report is shown: ThreeWithFrequencice is three columns,
    /// with the recent insects of the last three days and those recorded three times or more.
    /// </summary>
    public enum EnumInsectType
    {
        ThreeWithFrequencice = 3
    }

    /// <summary>
    /// Request codes the scouting lists start the search (and details) and the map screens with,
    /// as their OnActivityResult tells them apart.
    /// </summary>
    public enum EnumActionRequest
    {
        RequestSearch = 1,
        RequestMap = 2
    }

    /// <summary>
    /// What happened to a note comment, for the list to reload after it.
    /// </summary>
    public enum CommentUpdateType
    {
        Save,
        Edit,
        Delete
    }

    /// <summary>
    /// The screen that opened the colour selector, which decides the colours offered.
    /// </summary>
    public enum ColorSelectorSource
    {
        General,
        Scout,
        Valravan
    }

    /// <summary>
    /// What a map marker stands for; kept in the marker's tag as its name.
    /// </summary>
    public enum MarkerType
    {
        Point
    }

    /// <summary>
    /// Whether a field map is shown full size or collapsed above its list.
    /// </summary>
    public enum MapState
    {
        Collapsed,
        Expanded
    }
}
