namespace Mitevex.Droid
{
    /// <summary>
    /// The work-order list tab a work order (FieldTaskActivity) returns to: its result extra
    /// "TabIndex" selects the list's Planned (0), In Progress (1) or Done (2) tab; None (3) leaves
    /// the list on its current tab.
    /// </summary>
    public enum TabIndex
    {
        Planned = 0,
        InProgress = 1,
        Done = 2,
        None = 3
    }
}
