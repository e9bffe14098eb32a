/*
 * Carries one approval row for a workflow run: the trigger and who fired it, the assigned
 * approver, the decision, who approved, and the run's number and reference id.
 */
using System;

using GARMEVIO.Tasks.Contracts;

namespace GARMEVIO.Workflows.Contracts
{
  public class WorkflowApprovalDto
  {
    public Guid TriggerId { get; set; }
    public string Trigger { get; set; }
    public string OrgId { get; set; }
    public Guid TriggeredById { get; set; }
    public string TriggeredBy { get; set; }
    public DateTimeOffset TriggeredOn { get; set; }
    public ApprovalStatus ApprovalStatus { get; set; }
    public string Disposition { get; set; }
    /// <summary>
    /// DecisionDate, ApprovalApprovedById and ReferenceId are the only nullable members; every
    /// other date and id is a value type that defaults to its zero value when unset.
    /// </summary>
    public DateTimeOffset? DecisionDate { get; set; }
    public string AssignedApprover { get; set; }
    public Guid AssignedApproverId { get; set; }
    public string ApprovalApprovedBy { get; set; }
    public Guid? ApprovalApprovedById { get; set; }
    public Guid WorkflowApprovalTaskId { get; set; }
    public string ApprovalStatusType { get; set; }
    public DateTimeOffset CreatedOn { get; set; }
    public string WorkflowNumber { get; set; }
    public Guid? ReferenceId { get; set; }
  }
}
