/*
 * Remote proxy for the workflow service. Every method builds a contents object with GetContents,
 * appends each argument under its parameter name and sends it with the inherited SendRequest. The
 * generic form is used when a result is expected, and that result is returned as is. Most calls
 * lead with the principal under p; GetWorkflowTriggers sends no entries, and
 * StartWorkflowFromTrigger and GetWorkflowApproverHistory name no principal, carrying an org id or
 * a limit and timestamp instead. The class keeps no state of its own beyond ServiceName.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using GARMEVIO.Users.Client;
using GARMEVIO.Workflows.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	public class WorkflowsServiceRemote : ApiClientBase, IWorkflowsService
	{
		public WorkflowsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			this.ServiceName = "WorkflowsService";
		}


		public List<WorkflowDto> GetWorkflowsList(Principal p)
		{
			// The principal is the only entry, so the list returned depends on nothing else the
			// caller supplies.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			const string methodName = "GetWorkflowsList";
			var result = this.SendRequest<List<WorkflowDto>>(methodName, contentDictionary, true);
			return result;
		}


		public WorkflowDto GetWorkflowById(Principal p, Guid workflowId)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "workflowId", workflowId);
			const string methodName = "GetWorkflowById";
			var result = this.SendRequest<WorkflowDto>(methodName, contentDictionary, true);
			return result;
		}


		public void SaveWorkflow(Principal p, WorkflowDto workflowDto)
		{
			// The whole WorkflowDto is sent in one entry; no separate create and update calls
			// exist here, so saving a new or an existing workflow both go through this method
			// name.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "workflowDto", workflowDto);
			const string methodName = "SaveWorkflow";
			SendRequest(methodName, contentDictionary, true);
		}


		public void CopyWorkflow(Principal p, Guid workflowId)
		{
			// Copy and delete send the same two entries, p and workflowId, and differ only in the
			// method name.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "workflowId", workflowId);
			const string methodName = "CopyWorkflow";
			SendRequest(methodName, contentDictionary, true);
		}


		public void DeleteWorkflowById(Principal p, Guid workflowId)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "workflowId", workflowId);
			const string methodName = "DeleteWorkflowById";
			SendRequest(methodName, contentDictionary, true);
		}


		public List<WorkflowTrigger> GetWorkflowTriggers()
		{
			// No entries are appended, so the request carries only what GetContents supplied,
			// together with the method name.
			var contentDictionary = GetContents();
			const string methodName = "GetWorkflowTriggers";
			var result = this.SendRequest<List<WorkflowTrigger>>(methodName, contentDictionary, true);
			return result;
		}


		public List<WorkflowBrowserDto> GetWorkflowBrowserList(Principal p, bool? isOpen)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			// isOpen is a nullable bool and is appended even when null; no default is chosen here.
			AppendContent(contentDictionary, "isOpen", isOpen);
			const string methodName = "GetWorkflowBrowserList";
			var result = this.SendRequest<List<WorkflowBrowserDto>>(methodName, contentDictionary, true);
			return result;
		}


		public void StartWorkflow(Principal p, WorkflowTriggerEvent triggerEvent)
		{
			var contentDictionary = GetContents();
			// StartWorkflow ties the trigger to a principal, while StartWorkflowFromTrigger below
			// sends the same triggerEvent with only an org id as a string.
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "triggerEvent", triggerEvent);
			const string methodName = "StartWorkflow";
			SendRequest(methodName, contentDictionary, true);
		}


		public void StartWorkflowFromTrigger(string orgId, WorkflowTriggerEvent triggerEvent)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "orgId", orgId);
			AppendContent(contentDictionary, "triggerEvent", triggerEvent);
			const string methodName = "StartWorkflowFromTrigger";
			SendRequest(methodName, contentDictionary, true);
		}


		public void CreateNextStepTaskOnCurrentTaskComplete(Principal p, Guid currentStepId, Guid referenceId, Guid approverId, Guid triggeredById, DateTimeOffset triggeredOn, string workflowNumber)
		{
			// Seven values go into one request, all keyed by parameter name. The step, reference,
			// approver and trigger ids are plain Guids, so Guid.Empty is sent as is rather than as
			// null.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "currentStepId", currentStepId);
			AppendContent(contentDictionary, "referenceId", referenceId);
			AppendContent(contentDictionary, "approverId", approverId);
			AppendContent(contentDictionary, "triggeredById", triggeredById);
			// triggeredOn is a DateTimeOffset, so its offset is appended with the instant instead
			// of being converted to a DateTime here.
			AppendContent(contentDictionary, "triggeredOn", triggeredOn);
			AppendContent(contentDictionary, "workflowNumber", workflowNumber);
			const string methodName = "CreateNextStepTaskOnCurrentTaskComplete";
			SendRequest(methodName, contentDictionary, true);
		}


		public WorkflowStep GetWorkflowStepById(Principal p, Guid stepId)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "stepId", stepId);
			const string methodName = "GetWorkflowStepById";
			var result = this.SendRequest<WorkflowStep>(methodName, contentDictionary, true);
			return result;
		}


		public string GetLinkDescription(Principal p, Guid stepId)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "stepId", stepId);
			const string methodName = "GetLinkDescription";
			// The reply is requested as a plain string and returned unchanged.
			var result = this.SendRequest<string>(methodName, contentDictionary, true);
			return result;
		}


		public List<WorkflowApprovalDto> GetWorkflowApprovals(Principal p, bool myApprovalsOnly, bool? isOpen)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			// myApprovalsOnly always has a true or false value, while isOpen may be null. The
			// search variant below adds only searchText to these same entries.
			AppendContent(contentDictionary, "myApprovalsOnly", myApprovalsOnly);
			AppendContent(contentDictionary, "isOpen", isOpen);
			const string methodName = "GetWorkflowApprovals";
			var result = this.SendRequest<List<WorkflowApprovalDto>>(methodName, contentDictionary, true);
			return result;
		}


		public List<WorkflowApprovalDto> GetWorkflowApprovalsBySearch(Principal p, bool myApprovalsOnly, string searchText, bool? isOpen)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "myApprovalsOnly", myApprovalsOnly);
			AppendContent(contentDictionary, "searchText", searchText);
			AppendContent(contentDictionary, "isOpen", isOpen);
			const string methodName = "GetWorkflowApprovalsBySearch";
			var result = this.SendRequest<List<WorkflowApprovalDto>>(methodName, contentDictionary, true);
			return result;
		}


		public List<WorkflowApproverNotificationDto> GetWorkflowApproverHistory(int limit, DateTime fromTimestamp)
		{
			var contentDictionary = GetContents();
			// limit and fromTimestamp are passed unchecked, so a zero or negative limit, or
			// DateTime.MinValue, goes out exactly as given.
			AppendContent(contentDictionary, "limit", limit);
			AppendContent(contentDictionary, "fromTimestamp", fromTimestamp);
			const string methodName = "GetWorkflowApproverHistory";
			var result = this.SendRequest<List<WorkflowApproverNotificationDto>>(methodName, contentDictionary, true);
			return result;
		}


		public bool CheckWorkflowInProgress(Principal p, Guid workflowId)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "workflowId", workflowId);
			const string methodName = "CheckWorkflowInProgress";
			// The bool is returned exactly as SendRequest<bool> yields it.
			var result = this.SendRequest<bool>(methodName, contentDictionary, true);
			return result;
		}

	}
}
