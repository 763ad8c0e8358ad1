using System;
using System.Collections.Generic;

namespace Mitevex.Sync.Models
{
    /// <summary>
    /// Notification specifying container transactions that were recently inserted.
    /// </summary>
    public class BinTransactionNotification : INotification
    {
        public Guid RequestId { get; set; }
        public Int32 FarmId { get; set; }
        public DateTimeOffset SentDate { get; set; }

        /// <summary>
        /// These are the inserted container transaction ids. The list is null unless it is set or
        /// deserialized.
        /// </summary>
        public IList<Int32> Ids { get; set; }
    }
}
