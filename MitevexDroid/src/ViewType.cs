namespace Mitevex.Droid
{
    /// <summary>
    /// Which level of the client/farm/field list a CFFEmptyStateView stands for.
    /// </summary>
    public enum ViewType
    {
        Client,
        Farm,
        Field
    }
}
