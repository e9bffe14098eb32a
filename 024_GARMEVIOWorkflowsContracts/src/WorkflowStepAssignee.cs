/*
 * Holds one assignee entry of a workflow step, linked to it by StepId, with an int Order and
 * creation audit fields.
 */
using System;

namespace GARMEVIO.Workflows.Contracts
{
  public class WorkflowStepAssignee
  {
    public Guid StepId { get; set; }
    public string OrgId { get; set; }
    public string Assignee { get; set; }
    public Guid AssignedToId { get; set; }
    public int Order { get; set; }
    public Guid CreatedById { get; set; }
    public string CreatedBy { get; set; }
    public DateTimeOffset CreatedOn { get; set; }
  }
}
