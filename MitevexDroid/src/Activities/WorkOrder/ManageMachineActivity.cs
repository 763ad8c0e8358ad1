namespace Mitevex.Droid.Activities.WorkOrder
{
    /// <summary>
    /// Request code of the machine (equipment) screens a work order starts; on Ok the work order
    /// refreshes its equipment counts.
    /// </summary>
    public static class ManageMachineActivity
    {
        public const int ManageMachineIntent = 3102;
    }
}
