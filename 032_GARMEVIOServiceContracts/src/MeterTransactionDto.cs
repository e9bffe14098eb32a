/*
 * One meter-level entry for an item: MeterLevel is a string, SourceId and TransactionTypeId are
 * byte codes, and TransactionId and CreatedById may be null.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class MeterTransactionDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid ItemId { get; set; }
        public string MeterLevel { get; set; }
        public byte SourceId { get; set; }
        public Guid? TransactionId { get; set; }
        public byte TransactionTypeId { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid? CreatedById { get; set; }
        public string CreatedBy { get; set; }
    }
}
