/*
 * Declares the exported task operations: listing and saving tasks singly or in bulk, fetching
 * tasks by id lists, and storing, reading, deleting and projecting recurrence schedules. Every
 * method takes a Principal first, and GetAllTasks defaults to includeApprovals false, myTasksOnly
 * true and isOpen null when callers omit them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Tasks.Contracts
{
   
    /// <exclude />
    [TWExport]
    [TWRequireFlags(new[] { "ShowTasks" })]
    public interface ITasksService
    {
        /// <exclude />

        [TWExport]
        List<TasksDto> GetAllTasks(Principal p,bool includeApprovals = false, bool myTasksOnly=true, bool? isOpen=null);

        /// <exclude />

        [TWExport]
        void Save(Principal p, TasksDto tasksDto);

        // Returns the matching tasks as a DataTable, while GetTasksByTaskIdsList takes the same id
        // list and returns TasksDto objects.
        [TWExport]
        DataTable GetTasksByTaskIds(Principal p, List<Guid> tasksIds);

        [TWExport]
        void SaveRecurrenceSchedule(Principal p, RecurrenceScheduleDto recurrence);

        [TWExport]
        List<RecurrenceScheduleDto> GetAllRecurrenceSchedule(Principal p);

        [TWExport]
        RecurrenceScheduleDto GetRecurrenceScheduleByRecurrenceScheduleId(Principal p, Guid recurrenceId);

        // Finds a schedule through the task it belongs to, where the other getter uses the
        // schedule's own key.
        [TWExport]
        RecurrenceScheduleDto GetRecurrenceScheduleByTaskId(Principal p, Guid taskId);

        [TWExport]
        void DeleteRecurrenceByRecurrenceScheduleId(Principal p, Guid recurrenceId);

        [TWExport]
        DateTime GetNextScheduledAppointments(Principal p, RecurrenceScheduleDto recurrence);

        [TWExport]
        void SaveTasks(Principal p, List<TasksDto> tasksDtos);

        [TWExport]
        List<TasksDto> GetTasksByTaskIdsList(Principal p, List<Guid> tasksIds);
    }
}
