/*
 * Carries one task priority within an OrgId: a Number and Description, a Deleted flag, and
 * creation and modification stamps; TasksDto refers to it through its nullable PriorityId.
 */
using System;

namespace GARMEVIO.Tasks.Contracts
{
    public class TasksPrioritiesDto
    {
        public Guid PriorityId { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public string OrgId { get; set; }
        public bool Deleted { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
    }
}
