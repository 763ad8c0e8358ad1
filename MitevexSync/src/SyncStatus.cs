/*
 * Holds a last sync time and a current change count.
 */
using System;

namespace Mitevex.Sync
{
    public class SyncStatus
    {
        public DateTime LastSyncDateTime { get; set; }
        public int CurrentChangeCount { get; set; }
    }
}
