namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Statuses of a work order session row (tsk_sts_id) as the work order screens check them:
    /// InProgress is WorkOrderStatus.InProgress; the others come after the WorkOrderStatus codes
    /// (1 to 9) and mark how an exception on a session was handled.
    /// </summary>
    public enum SessionStatus
    {
        InProgress = WorkOrderStatus.InProgress,
        ReSchedule = 10,
        AcceptPartial = 11,
        Delete = 12,
        ClosedOutsideOfApp = 13,
        DidNotAttempt = 14,
        IncompleteCompleted = 15
    }
}
