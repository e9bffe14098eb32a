/*
 * Mutable state of one topic: last and max positions as byte arrays with nullable times, counters,
 * the event kind, and batch settings; nothing here updates them itself.
 */
using System;
namespace GARMEVIO.DataEvents.Contracts
{
    public class CdcTopic
    {
        public int ObjectId { get; set; }
        public string Name { get; set; }
        public byte[] LastLsn { get; set; }
        public DateTime? LastLsnTime { get; set; }
        /// <summary>
        /// MaxOffset can be null, while RecordCount is a plain int that defaults to 0.
        /// </summary>
        public int? MaxOffset { get; set; }
        public int RecordCount { get; set; }
        public int CommandId { get; set; }
        public int Operation { get; set; }
        public DataEventType EventType { get; set; }
        public byte[] MaxLsn { get; set; }
        public DateTime? MaxLsnTime { get; set; }
        public int MaxBatchSize { get; set; }
        public bool BatchCompleted { get; set; }
    }
}
