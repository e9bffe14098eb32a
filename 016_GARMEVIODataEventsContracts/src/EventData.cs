/*
 * One change event as handed to consumers: where it starts, when it was processed, its latency,
 * its kind, and row values before and after as string-keyed dictionaries.
 */
using System;
using System.Collections.Generic;
namespace GARMEVIO.DataEvents.Contracts
{
    public class EventData
    {
        public int ObjectId { get; set; }
        public string InstanceName { get; set; }
        public byte[] StartLsn { get; set; }
        /// <summary>
        /// No logic ties StartLsnString to StartLsn, so whoever fills one must fill the other.
        /// </summary>
        public string StartLsnString { get; set; }
        public DateTime? StartLsnTime { get; set; }
        public DateTime ProcessedOn { get; set; }
        public double Latency { get; set; }
        public int CommandId { get; set; }
        /// <summary>
        /// Operation is a raw int while EventType is the enum, so the two can disagree unless the
        /// producer sets both.
        /// </summary>
        public int Operation { get; set; }
        public DataEventType EventType { get; set; }
        public Dictionary<string, object> Before { get; set; }
        public Dictionary<string, object> After { get; set; }
    }
}
