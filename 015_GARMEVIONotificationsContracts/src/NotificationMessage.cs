/*
 * An outgoing message holding its addressing and content (From, To, Subject, Body, ReplyTo) and
 * delivery type, tied back to its source event by event record id, timestamp and index, and owned
 * by an org.
 */
using System;

namespace GARMEVIO.Notifications.Contracts
{
    public class NotificationMessage
    {
        public Guid RecordId { get; set; }
        public long RecordIndex { get; set; }
        public string OrgId { get; set; }
        public Guid EventRecordId { get; set; }
        public DateTimeOffset EventRecordTimestamp { get; set; }
        public long EventRecordIndex { get; set; }
        public NotificationEventType EventType { get; set; }
        public NotificationMessageDeliveryType MessageDeliveryType { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string ReplyTo { get; set; }
    }
}
