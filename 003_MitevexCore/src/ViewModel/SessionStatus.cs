namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Statuses of a work order session row (tsk_sts_id) as the work order screens check them:
    /// InProgress is WorkOrderStatus.InProgress; the others follow the WorkOrderStatus codes
    /// (1 to 7) and mark how an exception on a session was handled.
    /// </summary>
    public enum SessionStatus
    {
        InProgress = WorkOrderStatus.InProgress,
        ReSchedule = 8,
        AcceptPartial = 9,
        Delete = 10,
        ClosedOutsideOfApp = 11,
        DidNotAttempt = 12,
        IncompleteCompleted = 13
    }
}
