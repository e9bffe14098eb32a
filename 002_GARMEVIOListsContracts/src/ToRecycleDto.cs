using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// One record for BatchRecycle, carrying what a single Recycle call takes. RecordType holds a
    /// RecordTypes value.
    /// </summary>
    public class ToRecycleDto
    {
        public string OrgId { get; set; }
        public Guid DeletedById { get; set; }
        public Guid DeletedRecordId { get; set; }
        public string DeletedRecordNumber { get; set; }
        public string Description { get; set; }
        public byte RecordType { get; set; }
        public bool MarkDeleted { get; set; } = true;
    }
}
