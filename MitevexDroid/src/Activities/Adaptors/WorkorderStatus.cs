using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Work order states (tsk_sts_id) as the work-order group list names them, as WorkOrderStatus:
    /// a held (planned, not started) order shows no status, one in progress or partly done shows
    /// its progress.
    /// </summary>
    public enum WorkorderStatus
    {
        Hold = WorkOrderStatus.InPlanned,
        InProgress = WorkOrderStatus.InProgress,
        Partial = WorkOrderStatus.OnHold,
        Completed = WorkOrderStatus.Completed,
        Aborted = WorkOrderStatus.Cancelled
    }
}
