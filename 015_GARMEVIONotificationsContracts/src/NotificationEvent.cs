/*
 * Polling state for one event type: its priority and active flag, a cursor of the last processed
 * record as a timestamp plus index, and figures from the most recent poll.
 */
using System;

namespace GARMEVIO.Notifications.Contracts
{
    public class NotificationEvent
    {
        public Guid RecordId { get; set; }
        public NotificationEventType EventType { get; set; }
        public int Priority { get; set; }
        public DateTimeOffset LastProcessedRecordTimestamp { get; set; }
        public long LastProcessedRecordIndex { get; set; }
        public bool IsActive { get; set; }
        public DateTimeOffset LastPolledForEventsTimestamp { get; set; }
        public long CountOfEventsInLastPoll { get; set; }
    }
}
