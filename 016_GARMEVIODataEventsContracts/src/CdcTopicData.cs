/*
 * One stored topic entry: an int offset, object and command ids, the event type, a text payload
 * and a creation time.
 */
using System;
namespace GARMEVIO.DataEvents.Contracts
{
    public class CdcTopicData
    {
        public int Offset { get; set; }
        public int ObjectId { get; set; }
        public byte[] StartLsn { get; set; }
        public int CommandId { get; set; }
        public DataEventType EventType { get; set; }
        public string Payload { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the UTC offset, unlike the DateTime times on CdcTopic.
        /// </summary>
        public DateTimeOffset CreatedOn { get; set; }
    }
}
