using System;

namespace Mitevex.Sync.Models
{
    /// <summary>
    /// A push notification sent through the sync service. RequestId tells repeated deliveries of
    /// one notification apart.
    /// </summary>
    public interface INotification
    {
        Guid RequestId { get; set; }
    }
}
