/*
 * Holds one approver notification record: the task, the workflow's name and number, the approver's
 * name parts and id, and their Order.
 */
using System;

using GARMEVIO.Tasks.Contracts;

namespace GARMEVIO.Workflows.Contracts
{
  public class WorkflowApproverNotificationDto
  {
    public Guid TaskId { get; set; }
    public string OrgId { get; set; }
    public string WorkflowName { get; set; }
    public string ApproverFirstName { get; set; }
    public string ApproverLastName { get; set; }
    public string Subject { get; set; }
    public string WorkflowNumber { get; set; }
    public Guid ApproverId { get; set; }
    public int Order { get; set; }
    public DateTimeOffset CreatedOn { get; set; }
    /// <summary>
    /// RecordTimestamp is a separate value from CreatedOn; neither is derived from the other here.
    /// </summary>
    public DateTimeOffset RecordTimestamp { get; set; }
  }
}
