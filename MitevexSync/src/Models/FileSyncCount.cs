/*
 * Running tally of a file sync: succeeded, not-found and failed counts, total bytes, and the
 * highest row version seen. Add folds another tally into this one.
 */
using System;

namespace Mitevex.Sync.Models
{
    public class FileSyncCount
    {
        public Int32 SucceededCount { get; set; }
        
        public Int32 NotFoundCount { get; set; }
        
        public Int32 ErrorCount { get; set; }
        
        public Int64 Size { get; set; }
        
        public byte[] RowVersion { get; set; }
        
        public String FileName { get; set; }
        
        /// <summary>
        /// ResultCount leaves out errors; for example, 5 succeeded, 2 not found and 1 error give 7.
        /// </summary>
        public Int32 ResultCount
        {
            get { return SucceededCount + NotFoundCount; }
        }

        public void Add(FileSyncCount syncCount)
        {
            this.SucceededCount += syncCount.SucceededCount;
            this.Size += syncCount.Size;

            this.NotFoundCount += syncCount.NotFoundCount;
            this.ErrorCount += syncCount.ErrorCount;
            // Keeps the larger of the two versions, or the non-null one when either side is null.
            this.RowVersion = SysRowUtility.MaxRowVersion(this.RowVersion, syncCount.RowVersion);
        }
    }

}
