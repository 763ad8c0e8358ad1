using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// A time tracker's clock state as the pager rows draw it, from TimeTrackerItem's values of
    /// tti_tts_id (StatusId).
    /// </summary>
    public enum TimeTrackerStatus
    {
        Running = TimeTrackerItem.StatusIdStarted,
        Paused = TimeTrackerItem.StatusIdPaused,
        Stopped = TimeTrackerItem.StatusIdFinished
    }
}
