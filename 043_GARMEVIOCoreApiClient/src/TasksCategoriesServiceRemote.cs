/*
 * Client-side proxy for task categories. Each method appends p and, where present, a DTO or a
 * category id under named keys, takes the request name from GetMethodName and sends the request
 * through the inherited SendRequest with true as the third argument. Save and Update build
 * identical contents, so only the request name tells them apart.
 */
using GARMEVIO.Library.Http;
using System.Collections.Generic;
using GARMEVIO.Tasks.Contracts;
using System;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class TasksCategoriesServiceRemote : ApiClientBase, ITasksCategoriesService
	{
		#region Constructors - Begin
		public TasksCategoriesServiceRemote( IApiUrl apiUrl, IApiAuthToken authToken ) : base( apiUrl, authToken )
		{
			ServiceName = "TasksCategoriesService";
		}// constructor
		#endregion Constructors - End


		#region GetAllCategories - Begin
		public List<TasksCategoriesDto> GetAllCategories( Principal p )
		{
			var content = GetContents();
			AppendContent( content, "p", p );

			var method = GetMethodName();

			return SendRequest<List<TasksCategoriesDto>>( method, content, true );
		} // GetAllCategories
		#endregion GetAllCategories - End


		#region Save - Begin
		/// <summary>
		/// Sends the whole DTO under "tasksCategoriesDto" and returns nothing; the caller gets no
		/// id or status back from this call.
		/// </summary>
		public void Save( Principal p, TasksCategoriesDto tasksCategoriesDto )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "tasksCategoriesDto", tasksCategoriesDto );

			var method = GetMethodName();

			SendRequest( method, content, true );
		} // Save
		#endregion Save - End

		#region Update - Begin
		/// <summary>
		/// Its contents match Save exactly; only the request name taken from GetMethodName
		/// separates an update from a save.
		/// </summary>
		public void Update( Principal p, TasksCategoriesDto tasksCategoriesDto )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "tasksCategoriesDto", tasksCategoriesDto );

			var method = GetMethodName();

			SendRequest( method, content, true );
		} // Update
		#endregion Update - End

		#region GetCategoryById - Begin
		public TasksCategoriesDto GetCategoryById( Principal p, System.Guid categoryId )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "categoryId", categoryId );

			var method = GetMethodName();

			return SendRequest<TasksCategoriesDto>( method, content, true );
		} // GetCategoryById
		#endregion GetCategoryById - End

		#region DeleteTasksCategories - Begin
		/// <summary>
		/// Returns the bool reported by the service; this method does not check the category id or
		/// the result.
		/// </summary>
		public bool DeleteTasksCategories( Principal p, System.Guid categoryId )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "categoryId", categoryId );

			var method = GetMethodName();

			return SendRequest<bool>( method, content, true );
		} // DeleteTasksCategories
		#endregion DeleteTasksCategories - End
	}// class
}// namespace
