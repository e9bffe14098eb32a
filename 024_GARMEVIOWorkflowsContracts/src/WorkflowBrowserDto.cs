/*
 * Describes one workflow run for browsing: the workflow, its trigger and reference, the current
 * step, task and owner, step totals and estimate, and completion state.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Tasks.Contracts;

namespace GARMEVIO.Workflows.Contracts
{
  public class WorkflowBrowserDto
  {
    public string OrgId { get; set; }
    public Guid WorkflowId { get; set; }
    public string WorkflowName { get; set; }
    public Guid TriggerId { get; set; }
    public Guid CurrentStepId { get; set; }
    public Guid CurrentTaskId { get; set; }
    public string CurrentStepSubject { get; set; }
    public string CurrentTaskSubject { get; set; }
    /// <summary>
    /// CurrentStepNumber is a short, matching WorkflowStep.StepNumber, while TotalSteps is an int.
    /// </summary>
    public short CurrentStepNumber { get; set; }
    public int TotalSteps { get; set; }
    public int? TotalStepsEstimatedTimeInMinutes { get; set; }
    public Guid CurrentOwnerId { get; set; }
    public string CurrentOwner { get; set; }
    public DateTimeOffset CreatedOn { get; set; }
    public DateTimeOffset? CompletedOn { get; set; }
    public bool IsCompleted { get; set; }
    public Guid ReferenceId { get; set; }
    public string TriggerLinkDescription { get; set; }
    public string WorkflowNumber { get; set; }
    /// <summary>
    /// Starts as an empty list, so callers can add assignees without a null check unless the
    /// property is set to null.
    /// </summary>
    public List<TaskAssignee> WorkflowTaskAssignees { get; set; } = new List<TaskAssignee>();
  }
}
