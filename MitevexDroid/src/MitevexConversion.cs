using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Droid
{
    /// <summary>
    /// The work-order screen's names for a session row's kind (tsk_type) and state (tsk_sts_id):
    /// a planned work order ("W", scheduled or cancelled), a session under way ("I", running or
    /// paused) and the recorded actual ("A").
    /// </summary>
    public static class MitevexConversion
    {
        public const string STS_TSKTYPE_W = MultiSessionWOHelper.SessionDetailsType.WorkOrder;
        public const string STS_TSKTYPE_I = MultiSessionWOHelper.SessionDetailsType.InProgress;
        public const string STS_TSKTYPE_A = MultiSessionWOHelper.SessionDetailsType.Actual;

        public const int STS_SCHEDULED = WorkOrderStatus.InPlanned;
        public const int STS_COMPLETE = WorkOrderStatus.InProgress;
        public const int STS_VOID = WorkOrderStatus.OnHold;
        public const int STS_ACTUAL = WorkOrderStatus.Completed;
        public const int CANCELED = WorkOrderStatus.Cancelled;
    }
}
