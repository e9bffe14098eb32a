/*
 * Plain data carrier for a cycle count definition: organization id, number, description,
 * recurrence settings, optional start date, audit fields, and separate deleted and inactive flags.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class CycleCountDto
    {
        public Guid CycleCountId { get; set; }

        public string OrganizationId { get; set; }

        public string CycleCountNumber { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Recurrence is a bool, while RecurrenceInterval and RecurrencePeriod are free strings;
        /// nothing here clears or checks them when Recurrence is false.
        /// </summary>
        public bool Recurrence { get; set; }

        public string RecurrenceInterval { get; set; }

        public string RecurrencePeriod { get; set; }

        /// <summary>
        /// Nullable, so null means no start date has been given.
        /// </summary>
        public DateTime? CountStartDate { get; set; }

        public Guid CreatedById { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CreatedOn { get; set; }

        public Guid ModifiedById { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime ModifiedOn { get; set; }

        public bool Deleted { get; set; }

        public bool Inactive { get; set; }
    }
}
