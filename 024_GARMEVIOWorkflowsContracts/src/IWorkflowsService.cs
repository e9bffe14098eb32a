/*
 * Defines the workflow service contract: listing, reading, saving, copying and deleting workflow
 * definitions, starting runs from trigger events, creating the next step's task, and querying
 * browser rows and approvals. The interface and each member carry the TWExport attribute. Most
 * members take a Principal first. StartWorkflowFromTrigger takes an org id string instead, and
 * GetWorkflowTriggers and GetWorkflowApproverHistory take neither.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Workflows.Contracts
{
  [TWExport]
  public interface IWorkflowsService
  {
    [TWExport]
    List<WorkflowDto> GetWorkflowsList(Principal p);

    [TWExport]
    WorkflowDto GetWorkflowById(Principal p, Guid workflowId);

    [TWExport]
    void SaveWorkflow(Principal p, WorkflowDto workflowDto);

    [TWExport]
    void CopyWorkflow(Principal p, Guid workflowId);

    [TWExport]
    void DeleteWorkflowById(Principal p, Guid workflowId);

    [TWExport]
    List<WorkflowTrigger> GetWorkflowTriggers();

    /// <summary>
    /// isOpen is optional and defaults to null; GetWorkflowApprovals and
    /// GetWorkflowApprovalsBySearch use the same optional parameter.
    /// </summary>
    [TWExport]
    List<WorkflowBrowserDto> GetWorkflowBrowserList(Principal p, bool? isOpen = null);

    [TWExport]
    void StartWorkflow(Principal p, WorkflowTriggerEvent triggerEvent);

    [TWExport]
    void StartWorkflowFromTrigger(string orgId, WorkflowTriggerEvent triggerEvent);

    /// <summary>
    /// Receives the current step's id and the run's reference, approver, trigger origin, time and
    /// workflow number as separate arguments rather than as a WorkflowTriggerEvent.
    /// </summary>
    [TWExport]
    void CreateNextStepTaskOnCurrentTaskComplete(Principal p, Guid currentStepId, Guid referenceId, Guid approverId, Guid triggeredById, DateTimeOffset triggeredOn, string workflowNumber);

    [TWExport]
    WorkflowStep GetWorkflowStepById(Principal p, Guid stepId);

    [TWExport]
    string GetLinkDescription(Principal p, Guid stepId);

    [TWExport]
    List<WorkflowApprovalDto> GetWorkflowApprovals(Principal p, bool myApprovalsOnly, bool? isOpen = null);

    [TWExport]
    List<WorkflowApprovalDto> GetWorkflowApprovalsBySearch(Principal p, bool myApprovalsOnly, string searchText, bool? isOpen = null);

    [TWExport]
    List<WorkflowApproverNotificationDto> GetWorkflowApproverHistory(int limit, DateTime fromTimestamp);

    [TWExport]
    bool CheckWorkflowInProgress(Principal p, Guid workflowId);
  }
}
