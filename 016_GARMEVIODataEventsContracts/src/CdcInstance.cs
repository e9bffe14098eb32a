/*
 * Plain data holder for one capture instance: ids and names for the capture and source tables, a
 * start and end position as raw byte arrays, and two nullable flags.
 */
namespace GARMEVIO.DataEvents.Contracts
{
    public class CdcInstance
    {
        public int ObjectId { get; set; }
        public string CaptureTableName { get; set; }
        public int Version { get; set; }
        public int SourceObjectId { get; set; }
        public string SourceTableName { get; set; }
        public string CaptureInstanceName { get; set; }
        public byte[] StartLsn { get; set; }
        public byte[] EndLsn { get; set; }
        public bool? SupportNetChanges { get; set; }
        public bool? HasDropPending { get; set; }
    }
}
