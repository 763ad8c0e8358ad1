using System;

namespace Mitevex.Sync.Models
{
    /// <summary>
    /// The result of processing a push notification.
    /// </summary>
    public class NotificationResult
    {
        /// <summary>
        /// Whether notification payload processing is successful.
        /// </summary>
        public Boolean IsSuccess { set; get; }

        /// <summary>
        /// Process log message.
        /// </summary>
        public String ErrorMessage { set; get; }
    }
}
