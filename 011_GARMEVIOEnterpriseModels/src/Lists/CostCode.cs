/*
 * Plain property bag for a cost code record, with no behavior.
 */
namespace GARMEVIO.Enterprise.Models.Lists
{
    using System;

    public class CostCode
    {
        public Guid Id { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A nullable link, so a code can exist with no cost center; null is the default.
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
