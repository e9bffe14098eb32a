/*
 * Holds a workflow definition with its trigger, audit fields, Deleted flag, list of steps,
 * duration, and active, template and org branch settings.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Workflows.Contracts
{
  public class WorkflowDto
  {
    public Guid WorkflowId { get; set; }
    public string WorkflowName { get; set; }
    public string OrgId { get; set; }
    public string Description { get; set; }
    public Guid TriggerId { get; set; }
    public string TriggerDescription { get; set; }
    /// <summary>
    /// Same flag as WorkflowTrigger.IsRootStockpointTrigger, kept here beside TriggerId and
    /// TriggerDescription.
    /// </summary>
    public bool IsRootStockpointTrigger { get; set; }

    public Guid CreatedById { get; set; }
    public DateTimeOffset CreatedOn { get; set; }
    public string CreatedBy { get; set; }
    public Guid ModifiedById { get; set; }
    public DateTimeOffset ModifiedOn { get; set; }
    public string ModifiedBy { get; set; }
    public bool Deleted { get; set; }

    /// <summary>
    /// Steps has no initializer and stays null unless set; StepCount is a separate value and is not
    /// computed from Steps here.
    /// </summary>
    public List<WorkflowStep> Steps { get; set; }
    public int StepCount { get; set; }
    public int? WorkflowDuration { get; set; }

    public bool Active { get; set; }
    public bool IsTemplate { get; set; }
    public string OrgTreeBranch { get; set; }

    public Guid? LocationId { get; set; }
  }
}
