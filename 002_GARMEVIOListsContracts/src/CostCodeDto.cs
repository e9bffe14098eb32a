/*
 * Plain data carrier for a cost code: organization id, number, description, optional cost center,
 * code group, audit fields, and separate deleted and inactive flags.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class CostCodeDto
    {
        public Guid CostCodeId { get; set; }
        public string CostCodeNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a cost code can exist with no cost center at all.
        /// </summary>
        public Guid? CostCenterId { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string OrgId { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
        public string CodeGroup { get; set; }
    }
}
