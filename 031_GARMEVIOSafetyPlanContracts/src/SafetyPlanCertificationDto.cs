/*
 * Carries one certification as attached to a safety plan: certification and cross-reference ids,
 * number, description, notes, a renewal period, audit fields and Selected, Deleted and Inactive
 * flags, every property TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;

    using GARMEVIO.Library.Export;

    public class SafetyPlanCertificationDto
    {
        /// <summary>
        /// SafetyPlanCertificationId and SafetyPlanHeaderId may be null, while CertificationId and
        /// CertificationXrefId always hold a value, Guid.Empty if unset.
        /// </summary>
        [TwItemInfo]
        public Guid? SafetyPlanCertificationId { get; set; }

        [TwItemInfo]
        public Guid CertificationId { get; set; }

        [TwItemInfo]
        public Guid CertificationXrefId { get; set; }

        [TwItemInfo]
        public Guid? SafetyPlanHeaderId { get; set; }

        [TwItemInfo]
        public string OrgId { get; set; }

        [TwItemInfo]
        public string CertificationNumber { get; set; }

        [TwItemInfo]
        public string Description { get; set; }

        [TwItemInfo]
        public string Notes { get; set; }

        /// <summary>
        /// RenewValue and RenewUnitOfTime are read as a pair, such as 6 with "Months"; a null
        /// RenewValue leaves the period unset.
        /// </summary>
        [TwItemInfo]
        public int? RenewValue { get; set; }

        [TwItemInfo]
        public string RenewUnitOfTime { get; set; }

        [TwItemInfo]
        public string CreatedBy { get; set; }

        [TwItemInfo]
        public DateTimeOffset CreatedOn { get; set; }

        [TwItemInfo]
        public Guid CreatedById { get; set; }

        [TwItemInfo]
        public string ModifiedBy { get; set; }

        [TwItemInfo]
        public DateTimeOffset ModifiedOn { get; set; }

        [TwItemInfo]
        public Guid ModifiedById { get; set; }

        [TwItemInfo]
        public bool Selected { get; set; }

        [TwItemInfo]
        public bool Deleted { get; set; }

        [TwItemInfo]
        public bool Inactive { get; set; }
    }
}
