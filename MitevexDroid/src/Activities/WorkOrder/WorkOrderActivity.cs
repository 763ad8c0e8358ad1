namespace Mitevex.Droid.Activities.WorkOrder
{
    /// <summary>
    /// Request codes of the screens a work order (FieldTaskActivity) starts for a result.
    /// </summary>
    public static class WorkOrderActivity
    {
        /// <summary>
        /// The field picker (FieldListActivity with "IsWorkOrder") adding fields to the work order.
        /// </summary>
        public const int AddFieldIntent = 3101;
    }
}
