/*
 * Records one sync history entry: an int id, a timestamp and a details string.
 */
using System;
using GARMEVIO.Erp;

namespace GARMEVIO.Erp.Contracts
{
    public class SyncHistoryMetricsDto
    {
        public int SyncId { get; set; }
        public DateTime TimeStamp { get; set; }
        public string Details { get; set; }
    }
}
