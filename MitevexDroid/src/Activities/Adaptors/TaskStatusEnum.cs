using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Work order states (tsk_sts_id) as the work-order list names them, as WorkOrderStatus: a
    /// paused order is partly complete and shows its progress like one in progress.
    /// </summary>
    public enum TaskStatusEnum
    {
        NotStarted = WorkOrderStatus.InPlanned,
        InProgress = WorkOrderStatus.InProgress,
        PartialComplete = WorkOrderStatus.OnHold,
        Complete = WorkOrderStatus.Completed,
        Cancelled = WorkOrderStatus.Cancelled
    }
}
