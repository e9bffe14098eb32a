/*
 * Remote proxy for the work-order cloud service with four calls. Each call packs the principal
 * under p and one Guid id, asks the inherited SendRequest<T> for a typed result and returns it
 * unchanged. Two calls return a ServicePlanDto, and two return a list of WorkOrderViewDto.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using GARMEVIO.Users.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	public class WorkOrderCloudServiceRemote : ApiClientBase, IWorkOrderCloudService
	{
		public WorkOrderCloudServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			this.ServiceName = "WorkOrderCloudService";
		}


		public ServicePlanDto GetModelServicePlan(Principal p, Guid masterId)
		{
			// The id goes under masterId here, while the three item calls send theirs under
			// itemId.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "masterId", masterId);
			const string methodName = "GetModelServicePlan";
			var result = this.SendRequest<ServicePlanDto>(methodName, contentDictionary, true);
			return result;
		}


		public ServicePlanDto GetItemServicePlan(Principal p, Guid itemId)
		{
			// The item call sends the same p and Guid shape as the model call; only the key name
			// and method name differ.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "itemId", itemId);
			const string methodName = "GetItemServicePlan";
			var result = this.SendRequest<ServicePlanDto>(methodName, contentDictionary, true);
			return result;
		}


		public List<WorkOrderViewDto> GetItemOpenWorkOrders(Principal p, Guid itemId)
		{
			// Open work orders and history are separate remote methods with identical arguments,
			// so only the method name decides which list comes back.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "itemId", itemId);
			const string methodName = "GetItemOpenWorkOrders";
			var result = this.SendRequest<List<WorkOrderViewDto>>(methodName, contentDictionary, true);
			return result;
		}


		public List<WorkOrderViewDto> GetItemWorkOrderHistory(Principal p, Guid itemId)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "itemId", itemId);
			const string methodName = "GetItemWorkOrderHistory";
			var result = this.SendRequest<List<WorkOrderViewDto>>(methodName, contentDictionary, true);
			return result;
		}

	}
}
