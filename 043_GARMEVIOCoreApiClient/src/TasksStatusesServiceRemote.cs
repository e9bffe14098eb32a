/*
 * Client-side ITasksStatusesService that forwards each call to a remote service rather than doing
 * the work locally. Every method takes a fresh request from GetContents and adds each argument
 * under a key equal to its parameter name. It then calls SendRequest with an operation name equal
 * to the method name, and the generic overload's result is returned unchanged.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Files.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Tasks.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	public class TasksStatusesServiceRemote : ApiClientBase, ITasksStatusesService
	{
		public TasksStatusesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			// ServiceName is set here to a fixed string and no method changes it afterwards.
			ServiceName = "TasksStatusesService";
		}

		public List<TasksStatusesDto> GetAllStatuses(Principal p)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			var res = SendRequest<List<TasksStatusesDto>>("GetAllStatuses", req);
			return res;
		}

		/// <summary>
		/// Save sends the whole DTO under one key; the method returns nothing, so it reports no
		/// outcome to the caller.
		/// </summary>
		public void Save(Principal p, TasksStatusesDto tasksStatusesDto)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "tasksStatusesDto", tasksStatusesDto);
			SendRequest("Save", req);
		}

		/// <summary>
		/// Update sends exactly the same two keys as Save and differs only in the operation name
		/// passed to SendRequest.
		/// </summary>
		public void Update(Principal p, TasksStatusesDto tasksStatusesDto)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "tasksStatusesDto", tasksStatusesDto);
			SendRequest("Update", req);
		}

		public TasksStatusesDto GetStatusById(Principal p, Guid statusId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "statusId", statusId);
			var res = SendRequest<TasksStatusesDto>("GetStatusById", req);
			return res;
		}

		/// <summary>
		/// The bool from SendRequest&lt;bool&gt; is returned as is, with no further check here.
		/// </summary>
		public bool DeleteTasksStatus(Principal p, Guid statusId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "statusId", statusId);
			var res = SendRequest<bool>("DeleteTasksStatus", req);
			return res;
		}
	}
}
