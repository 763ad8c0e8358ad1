/*
 * Holds two integer counters, Current and Total, and has no logic.
 */
namespace Mitevex.Sync
{
    public class SyncFileProgress
    {
        public SyncFileProgress()
        {
        }

        public int Current { get; set; }

        public int Total { get; set; }
    }
}
