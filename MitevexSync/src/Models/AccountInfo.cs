using System;

namespace Mitevex.Sync.Models
{
    /// <summary>
    /// The user account that has been created on this device.
    /// </summary>
    public class AccountInfo
    {
        public Int32 AccountId { get; set; }

        public string AccountName { get; set; }
        
        public string AccountEmail { get; set; }

        public string AccessToken { get; set; }

        public Boolean NewAccount { get; set; }
    }
}
