/*
 * Records one metered event for an item within an org: the meter level, the source, an optional
 * linked transaction with its type id, and who created it and when.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class MeterTransaction
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }

        public Guid ItemId { get; set; }
        public string MeterLevel { get; set; }
        public E.Source SourceId { get; set; }
        public Guid? TransactionId { get; set; }
        public byte TransactionTypeId { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
    }
}
