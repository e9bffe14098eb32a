/*
 * Plain data carrier for a certification record: organization id, number, description, renewal
 * interval, notes, audit fields, and separate deleted and inactive flags.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class CertificationDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// RenewValue is nullable, so null means no interval is set; RenewUnitOfTime is a free
        /// string that this class never checks against RenewValue.
        /// </summary>
        public int? RenewValue { get; set; }
        public string RenewUnitOfTime { get; set; }
        public string Notes { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
    }
}
