/*
 * Status snapshot for one capture instance: names, record counts, last transaction times, gaps
 * between them in seconds, and record rates over four windows.
 */
using System;
namespace GARMEVIO.DataEvents.Contracts
{
    public class TopicStatus
    {
        public string InstanceName { get; set; }
        public string SourceTableName { get; set; }
        public string CaptureTableName { get; set; }
        public int CaptureTableRecordCount { get; set; }
        public int TopicRecordCount { get; set; }
        public int UnprocessedRecordCount { get; set; }
        /// <summary>
        /// LastCdcTransaction is required, while both topic times are nullable.
        /// </summary>
        public DateTime LastCdcTransaction { get; set; }
        public DateTime? LastTopicTransaction { get; set; }
        public DateTime? LastTopicProcessedTransaction { get; set; }
        /// <summary>
        /// The gap values are nullable, so each one can be null independently of the others.
        /// </summary>
        public double? SecondsAfterLastCdcTransaction { get; set; }
        public double? SecondsAfterLastProcessedTransaction { get; set; }
        public double? SecondsAfterTopicMaxTransaction { get; set; }
        public double? SecondsBetweenCdcAndTopicMax { get; set; }
        public double? SecondsBetweenCdcAndTopicProcessed { get; set; }
        public double? SecondsBetweenTopicMaxAndProcessed { get; set; }
        /// <summary>
        /// The four rate fields are plain doubles that default to 0 rather than null.
        /// </summary>
        public double CdcTransactionRecordRateLastMinute { get; set; }
        public double CdcTransactionRecordRateLastHour { get; set; }
        public double CdcTransactionRecordRateLast4Hours { get; set; }
        public double CdcTransactionRecordRateLast24Hours { get; set; }
    }
}
