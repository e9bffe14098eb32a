using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// One recycle bin entry as the recycle bin view lists it. RecordTypeId holds a RecordTypes
    /// value and RecordType its name; StockpointId and CreatedOn may be missing.
    /// </summary>
    public class RecycleBinViewDto
    {
        public Guid RecycleBinId { get; set; }
        public string OrgId { get; set; }
        public Guid DeletedRecordId { get; set; }
        public string DeletedRecordNumber { get; set; }
        public byte RecordTypeId { get; set; }
        public string RecordType { get; set; }
        public string Description { get; set; }
        public Guid? StockpointId { get; set; }
        public string Stockpoint { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTime DeletedOn { get; set; }
        public string DeletedBy { get; set; }
    }
}
