using System;

namespace GARMEVIO.Notifications.Contracts
{
    /// <summary>
    /// Adds the outcome of one delivery to a NotificationMessage: status, error details, send time
    /// and retry count, linked by NotificationMessageId.
    /// </summary>
    public class NotificationMessageHistory : NotificationMessage
    {
        public Guid NotificationMessageId { get; set; }
        public NotificationMessageStatus Status { get; set; }
        public string ErrorDetails { get; set; }
        public DateTime SentOn { get; set; }
        public int RetryCount { get; set; }
    }
}
