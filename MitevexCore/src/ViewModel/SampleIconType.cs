namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The sample asset icons the map falls back to when an asset's own icon can't be read.
    /// </summary>
    public enum SampleIconType
    {
        defaultIcon
    }
}
