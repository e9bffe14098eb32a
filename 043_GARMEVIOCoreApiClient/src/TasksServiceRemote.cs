/*
 * Client-side proxy for tasks and their recurrence schedules. Each method appends p and its other
 * arguments under keys named after its parameters, takes the request name from GetMethodName and
 * sends the request through an inherited helper with true as the third argument. GetTasksByTaskIds
 * and GetTasksByTaskIdsList send the same contents but read the reply differently, one as a
 * DataTable and one as a list of TasksDto.
 */
using GARMEVIO.Library.Http;
using System.Collections.Generic;
using GARMEVIO.Tasks.Contracts;
using System;
using GARMEVIO.Users.Client;
using System.Data;

namespace GARMEVIO.CoreApi.Client
{
	public class TasksServiceRemote : ApiClientBase, ITasksService
	{
		#region Constructors - Begin
		public TasksServiceRemote( IApiUrl apiUrl, IApiAuthToken authToken ) : base( apiUrl, authToken )
		{
			ServiceName = "TasksService";
		}// constructor
		#endregion Constructors - End


		#region GetAllTasks - Begin
		/// <summary>
		/// Sends three filters next to p; isOpen is nullable, so null can be passed as a third
		/// choice besides true and false, and it is appended unchanged.
		/// </summary>
		public List<TasksDto> GetAllTasks( Principal p, bool includeApprovals, bool myTasksOnly, bool? isOpen )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "includeApprovals", includeApprovals );
			AppendContent( content, "myTasksOnly", myTasksOnly );
			AppendContent( content, "isOpen", isOpen );

			var method = GetMethodName();

			return SendRequest<List<TasksDto>>( method, content, true );
		} // GetAllTasks
		#endregion GetAllTasks - End


		#region Save - Begin
		/// <summary>
		/// Sends one DTO and returns nothing; SaveTasks sends a list under its own key "tasksDtos".
		/// </summary>
		public void Save( Principal p, TasksDto tasksDto )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "tasksDto", tasksDto );

			var method = GetMethodName();

			SendRequest( method, content, true );
		} // Save
		#endregion Save - End

		#region GetTasksByTaskIds - Begin
		/// <summary>
		/// Same contents as GetTasksByTaskIdsList, but the reply is read through
		/// SendRequestReturnDataTable as rows instead of typed objects.
		/// </summary>
		public DataTable GetTasksByTaskIds( Principal p, List<System.Guid> tasksIds )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "tasksIds", tasksIds );

			var method = GetMethodName();

			return SendRequestReturnDataTable( method, content, true );
		} // GetTasksByTaskIds
		#endregion GetTasksByTaskIds - End

		#region SaveRecurrenceSchedule - Begin
		/// <summary>
		/// Sends the schedule DTO under "recurrence", the same key that
		/// GetNextScheduledAppointments uses for its argument.
		/// </summary>
		public void SaveRecurrenceSchedule( Principal p, RecurrenceScheduleDto recurrence )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "recurrence", recurrence );

			var method = GetMethodName();

			SendRequest( method, content, true );
		} // SaveRecurrenceSchedule
		#endregion SaveRecurrenceSchedule - End

		#region GetAllRecurrenceSchedule - Begin
		public List<RecurrenceScheduleDto> GetAllRecurrenceSchedule( Principal p )
		{
			var content = GetContents();
			AppendContent( content, "p", p );

			var method = GetMethodName();

			return SendRequest<List<RecurrenceScheduleDto>>( method, content, true );
		} // GetAllRecurrenceSchedule
		#endregion GetAllRecurrenceSchedule - End

		#region GetRecurrenceScheduleByRecurrenceScheduleId - Begin
		/// <summary>
		/// Fetches a schedule by its own id; GetRecurrenceScheduleByTaskId below uses the task id
		/// instead and sends it under a different key.
		/// </summary>
		public RecurrenceScheduleDto GetRecurrenceScheduleByRecurrenceScheduleId( Principal p, System.Guid recurrenceId )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "recurrenceId", recurrenceId );

			var method = GetMethodName();

			return SendRequest<RecurrenceScheduleDto>( method, content, true );
		} // GetRecurrenceScheduleByRecurrenceScheduleId
		#endregion GetRecurrenceScheduleByRecurrenceScheduleId - End

		#region GetRecurrenceScheduleByTaskId - Begin
		public RecurrenceScheduleDto GetRecurrenceScheduleByTaskId( Principal p, System.Guid taskId )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "taskId", taskId );

			var method = GetMethodName();

			return SendRequest<RecurrenceScheduleDto>( method, content, true );
		} // GetRecurrenceScheduleByTaskId
		#endregion GetRecurrenceScheduleByTaskId - End

		#region DeleteRecurrenceByRecurrenceScheduleId - Begin
		/// <summary>
		/// Deletes by schedule id and returns nothing, unlike the category and priority deletes,
		/// which return a bool.
		/// </summary>
		public void DeleteRecurrenceByRecurrenceScheduleId( Principal p, System.Guid recurrenceId )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "recurrenceId", recurrenceId );

			var method = GetMethodName();

			SendRequest( method, content, true );
		} // DeleteRecurrenceByRecurrenceScheduleId
		#endregion DeleteRecurrenceByRecurrenceScheduleId - End

		#region GetNextScheduledAppointments - Begin
		/// <summary>
		/// Sends a schedule DTO and reads back a single DateTime; the date is computed by the
		/// service, not here.
		/// </summary>
		public DateTime GetNextScheduledAppointments( Principal p, RecurrenceScheduleDto recurrence )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "recurrence", recurrence );

			var method = GetMethodName();

			return SendRequest<DateTime>( method, content, true );
		} // GetNextScheduledAppointments
		#endregion GetNextScheduledAppointments - End

		#region SaveTasks - Begin
		/// <summary>
		/// The whole list is sent in one request; an empty or null list is forwarded without a
		/// local check.
		/// </summary>
		public void SaveTasks( Principal p, List<TasksDto> tasksDtos )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "tasksDtos", tasksDtos );

			var method = GetMethodName();

			SendRequest( method, content, true );
		} // SaveTasks
		#endregion SaveTasks - End

		#region GetTasksByTaskIdsList - Begin
		/// <summary>
		/// Typed version of GetTasksByTaskIds: same keys and values, with the reply read as a list
		/// of TasksDto.
		/// </summary>
		public List<TasksDto> GetTasksByTaskIdsList( Principal p, List<System.Guid> tasksIds )
		{
			var content = GetContents();
			AppendContent( content, "p", p );
			AppendContent( content, "tasksIds", tasksIds );

			var method = GetMethodName();

			return SendRequest<List<TasksDto>>( method, content, true );
		} // GetTasksByTaskIdsList
		#endregion GetTasksByTaskIdsList - End
	}// class
}// namespace
