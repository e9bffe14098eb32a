/*
 * Defines one workflow step: subject, location, assignee, time estimate, category, status and
 * priority, audit fields, an IsApproval flag, an optional ApprovalType and lists of approvers and
 * assignees. ApprovalType names three modes: Single, Series and Parallel.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Workflows.Contracts
{
  public class WorkflowStep
  {
    public Guid StepId { get; set; }
    public string OrgId { get; set; }
    public Guid WorkflowId { get; set; }
    public string Subject { get; set; }
    /// <summary>
    /// Each lookup here pairs a nullable id with a display string; the two are set independently.
    /// </summary>
    public Guid? LocationId { get; set; }
    public string LocationName { get; set; }
    public string OtherLocation { get; set; }
    public Guid? AssignedToId { get; set; }
    public string AssignedTo { get; set; }
    public int? EstimatedTimeInMinutes { get; set; }
    public string Notes { get; set; }
    public Guid? CategoryId { get; set; }
    public string CategoryName { get; set; }
    public Guid? StatusId { get; set; }
    public string StatusName { get; set; }
    public Guid? PriorityId { get; set; }
    public string PrioritiesName { get; set; }

    /// <summary>
    /// StepNumber is a short, so values above 32767 cannot be stored.
    /// </summary>
    public short StepNumber { get; set; }
    public Guid CreatedById { get; set; }
    public DateTimeOffset CreatedOn { get; set; }
    public string CreatedBy { get; set; }
    public Guid ModifiedById { get; set; }
    public DateTimeOffset ModifiedOn { get; set; }
    public string ModifiedBy { get; set; }
    public bool Deleted { get; set; }

    public bool IsApproval { get; set; }
    public bool IsTemplate { get; set; }
    public ApprovalType? ApprovalType { get; set; }
    /// <summary>
    /// Both lists start empty rather than null; WorkflowApprover and WorkflowStepAssignee each
    /// point back by StepId and carry an int Order.
    /// </summary>
    public List<WorkflowApprover> WorkflowApprovers { get; set; } = new List<WorkflowApprover>();
    public List<WorkflowStepAssignee> WorkflowStepAssignees { get; set; } = new List<WorkflowStepAssignee>();
  }

  public enum ApprovalType
  {
    Single,
    Series,
    Parallel,
  }
}
