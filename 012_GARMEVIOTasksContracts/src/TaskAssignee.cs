/*
 * Holds one assignee entry of a task, with Order ranking it among that task's assignees and its
 * creator and creation time alongside.
 */
using System;

namespace GARMEVIO.Tasks.Contracts
{
    public class TaskAssignee
    {
        public Guid TaskId { get; set; }
        public string OrgId { get; set; }
        public string Assignee { get; set; }
        public Guid AssigneeId { get; set; }
        public int Order { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
    }
}
