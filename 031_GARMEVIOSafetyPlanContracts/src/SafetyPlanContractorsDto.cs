/*
 * Describes a contractor on a safety plan header with a main contact, further contacts, task
 * responsibility text, a Deleted flag and audit fields; AdditionalcontactEntity is the contact
 * shape used for both kinds of contact.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanContractorsDto
    {
        [TwItemInfo]
        public Guid SafetyplanContractorId { get; set; }

        [TwItemInfo]
        public Guid SafetyPlanHeaderId { get; set; }

        [TwItemInfo]
        public string OrgId { get; set; }

        /// <summary>
        /// Stored separately from the AdditionalcontactEntity list and not computed from it, so the
        /// two can differ.
        /// </summary>
        [TwItemInfo]
        public int AdditionalcontactEntityCount { get; set; }

        [TwItemInfo]
        public Guid ContractorId { get; set; }

        [TwItemInfo]
        public string ContractorName { get; set; }

        /// <summary>
        /// The main contact is held both as an object and as the separate MaincontactEntityId;
        /// nothing here keeps them in step.
        /// </summary>
        [TwItemInfo]
        public AdditionalcontactEntity MaincontactEntity { get; set; }

        [TwItemInfo]
        public Guid MaincontactEntityId { get; set; }

        [TwItemInfo]
        public List<AdditionalcontactEntity> AdditionalcontactEntity { get; set; }
        [TwItemInfo]
        public string TaskResponsibility { get; set; }

        [TwItemInfo]
        public bool Deleted { get; set; }

        [TwItemInfo]
        public string CreatedBy { get; set; }

        [TwItemInfo]
        public Guid CreatedById { get; set; }

        [TwItemInfo]
        public DateTimeOffset CreatedOn { get; set; }

        [TwItemInfo]
        public string ModifiedBy { get; set; }

        [TwItemInfo]
        public Guid? ModifiedById { get; set; }

        [TwItemInfo]
        public DateTimeOffset? ModifiedOn { get; set; }
      
    }
    /// <summary>
    /// One contact: name, phone and email text plus an optional id.
    /// </summary>
    public class AdditionalcontactEntity
    {
        [TwItemInfo] public string UserName { get; set; }

        [TwItemInfo] public string Phone { get; set; }

        /// <summary>
        /// Nullable, so a contact can be held without an id.
        /// </summary>
        [TwItemInfo]
        public Guid? ContactEntityId { get; set; }

        [TwItemInfo] public string Email { get; set; }
    }
}
