/*
 * Plain data carrier for a category record: organization id, number, type and description, who
 * created and last changed it and when, plus separate inactive and deleted flags.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class CategoryDto
    {
        public Guid Id { get; set; }

        public string OrgId { get; set; }

        public string Number { get; set; }

        public string Type { get; set; }

        public string Description { get; set; }

        public Guid CreatedById { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedOn is a non-nullable DateTime, so an instance built without it holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreatedOn { get; set; }

        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }

        public bool Inactive { get; set; }
        public bool Deleted { get; set; }
    }
}
