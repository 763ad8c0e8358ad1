using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A notification sent to the account (a Notification row): its title, message, link, when
    /// it was created and whether it has been read.
    /// </summary>
    public class NotificationViewModel
    {
        private Notification model;

        public string ID { get; set; }
        public int AccountId { get; set; }
        public int? FarmId { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string URL { get; set; }
        public DateTime CreatedUtc { get; set; }
        public bool WasRead { get; set; }

        public NotificationViewModel()
        {
        }

        public NotificationViewModel(Notification model)
        {
            this.model = model;
            ID = model.notification_id;
            AccountId = model.account_id;
            FarmId = model.farm_id;
            Title = model.title;
            Message = model.message;
            URL = model.url;
            CreatedUtc = model.created_utc;
            WasRead = model.was_read;
        }

        /// <summary>
        /// All the account's notifications, newest first.
        /// </summary>
        public static List<NotificationViewModel> GetCompanyNotifications(int accountId)
        {
            return Database.Instance.Query<Notification>("select * from Notification where account_id = ? order by created_utc desc", accountId)
                .Select(x => new NotificationViewModel(x)).ToList();
        }

        /// <summary>
        /// The account's notifications for one farm, newest first.
        /// </summary>
        public static List<NotificationViewModel> GetOrgNotifications(int accountId, int farmId)
        {
            return Database.Instance.Query<Notification>("select * from Notification where account_id = ? and farm_id = ? order by created_utc desc", accountId, farmId)
                .Select(x => new NotificationViewModel(x)).ToList();
        }

        /// <summary>
        /// The notification with the id, or null when it is not in the database yet.
        /// </summary>
        public static NotificationViewModel GetById(string id)
        {
            var row = Database.Instance.Query<Notification>("select * from Notification where notification_id = ?", id).FirstOrDefault();
            return row == null ? null : new NotificationViewModel(row);
        }

        /// <summary>
        /// Marks the notification read; nothing happens when it is not in the database.
        /// </summary>
        public static void MarkReadNotification(string id)
        {
            var row = Database.Instance.Query<Notification>("select * from Notification where notification_id = ?", id).FirstOrDefault();
            if (row != null && !row.was_read)
            {
                row.was_read = true;
                row.Update();
            }
        }
    }
}
