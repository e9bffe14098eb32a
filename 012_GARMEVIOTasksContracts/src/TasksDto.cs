/*
 * Describes one task as exchanged through ITasksService: subject, location, assignment, due and
 * completion data, optional category, status and priority ids each paired with a display name,
 * audit stamps, and fields for workflow approvals. Two enums sit alongside it, Sources for where a
 * task came from and ApprovalStatus for its approval state.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Tasks.Contracts
{
    public class TasksDto
    {
        public Guid TaskId { get; set; }
        public string OrgId { get; set; }
        public string Subject { get; set; }
        public Guid? LocationId { get; set; }
        public string OtherLocation { get; set; }
        public Guid? AssignedToId { get; set; }
        public string AssignedTo { get; set; }
        public DateTimeOffset? DueBy { get; set; }
        public string Notes { get; set; }

        public Guid CreatedById { get; set; }
        public string LocationName { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string CreatedBy { get; set; }

        public Guid ModifiedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }

        public bool Deleted { get; set; }

        public bool IsCompleted { get; set; }

        public Guid? CategoryId { get; set; }

        public string CategoryName { get; set; }

        public Guid? StatusId { get; set; }

        public string StatusName { get; set; }

        public Guid? PriorityId { get; set; }

        public string PrioritiesName { get; set; }

        public DateTimeOffset? CompletedOn { get; set; }

        public Guid Recurrence { get; set; }
        //New fields for tasks approvals

        public Sources Source {  get; set; } = Sources.TaskBrowser;
        public Guid? StepId { get; set; }
        public Guid? ReferenceId { get; set; }
        public ApprovalStatus? ApprovalStatus { get; set; }
        public Guid? TriggeredById { get; set; }
        public DateTimeOffset? TriggeredOn { get; set; }
        public Guid? ApprovalApprovedById { get; set; }
        public string WorkflowNumber { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new instance can be iterated without a null check; the
        /// single AssignedToId and AssignedTo fields stay separate from it.
        /// </summary>
        public List<TaskAssignee> TaskAssignees { get; set; } = new List<TaskAssignee>();
    }

    /// <summary>
    /// Backed by a byte, with TaskBrowser as 0 and Workflow as 1; TaskBrowser is the Source a new
    /// TasksDto starts with.
    /// </summary>
    public enum Sources : byte
    {
        TaskBrowser,
        Workflow
    };
    public enum ApprovalStatus
    {
        Pending,
        Approved,
        Rejected
    };
}
