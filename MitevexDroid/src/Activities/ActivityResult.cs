namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// Request codes of the screens the activities start for a result.
    /// </summary>
    public enum ActivityResult
    {
        /// <summary>
        /// The filter screen (FilterActivity) choosing the operations a task list shows; the
        /// choice comes back in ViewModelBag.selectedWorkOrderOperations.
        /// </summary>
        FilterOperations = 2020
    }
}
