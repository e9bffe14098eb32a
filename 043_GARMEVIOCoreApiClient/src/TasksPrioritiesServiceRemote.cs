/*
 * Client-side proxy for task priorities, built the same way as the categories client. Each method
 * appends p and either a DTO or a priority id under named keys, takes the request name from
 * GetMethodName and sends the request through SendRequest with true. Save and Update send
 * identical contents and differ only in the request name.
 */
using GARMEVIO.Library.Http;
using System.Collections.Generic;
using System;
using GARMEVIO.Tasks.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class TasksPrioritiesServiceRemote : ApiClientBase, ITasksPrioritiesService
	{
		#region Constructors - Begin
		public TasksPrioritiesServiceRemote( IApiUrl apiUrl, IApiAuthToken authToken ) : base( apiUrl, authToken )
		{
			ServiceName = "TasksPrioritiesService";
		}// constructor
		#endregion Constructors - End


		#region GetAllPriorities - Begin
		public List<TasksPrioritiesDto> GetAllPriorities( Principal p )
		{
			var content = GetContents();
			AppendContent( content, "p", p );

			var method = GetMethodName();

			return SendRequest<List<TasksPrioritiesDto>>( method, content, true );
		} // GetAllPriorities
		#endregion GetAllPriorities - End


		#region Save - Begin
		/// <summary>
		/// Sends the DTO under "tasksPrioritiesDto" and returns nothing, so any failure can surface
		/// only as an exception from the base class.
		/// </summary>
		public void Save( Principal p, TasksPrioritiesDto tasksPrioritiesDto )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "tasksPrioritiesDto", tasksPrioritiesDto );

			var method = GetMethodName();

			SendRequest( method, content, true );
		} // Save
		#endregion Save - End

		#region Update - Begin
		/// <summary>
		/// Same contents as Save; the request name is the only difference between the two calls.
		/// </summary>
		public void Update( Principal p, TasksPrioritiesDto tasksPrioritiesDto )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "tasksPrioritiesDto", tasksPrioritiesDto );

			var method = GetMethodName();

			SendRequest( method, content, true );
		} // Update
		#endregion Update - End

		#region DeleteTasksPriorities - Begin
		/// <summary>
		/// The bool result is whatever the service reports for that priority id.
		/// </summary>
		public bool DeleteTasksPriorities( Principal p, System.Guid priorityId )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "priorityId", priorityId );

			var method = GetMethodName();

			return SendRequest<bool>( method, content, true );
		} // DeleteTasksPriorities
		#endregion DeleteTasksPriorities - End

		#region GetPrioritiesById - Begin
		/// <summary>
		/// Returns the DTO from the service as is; a missing priority is not handled here.
		/// </summary>
		public TasksPrioritiesDto GetPrioritiesById( Principal p, System.Guid priorityId )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "priorityId", priorityId );

			var method = GetMethodName();

			return SendRequest<TasksPrioritiesDto>( method, content, true );
		} // GetPrioritiesById
		#endregion GetPrioritiesById - End
	}// class
}// namespace
