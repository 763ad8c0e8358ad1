namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The list of a multi-session work order summary a row belongs to: the sessions still in
    /// progress, the ones done, or the sessions of the whole work order.
    /// </summary>
    public enum MultiSessionWorkorderDetailsSection
    {
        InProgress,
        Done,
        sessions
    }
}
