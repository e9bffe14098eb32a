using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Tasks.Contracts
{
    /// <exclude />
    [TWExport]
    public interface ITasksStatusesService
    {
        /// <exclude />
        [TWExport]
        System.Collections.Generic.List<TasksStatusesDto> GetAllStatuses(Principal p);

        /// <exclude />
        [TWExport]
        void Save(Principal p, TasksStatusesDto tasksStatusesDto);

        /// <exclude />
        [TWExport]
        void Update(Principal p, TasksStatusesDto tasksStatusesDto);

        /// <exclude />
        [TWExport]
        TasksStatusesDto GetStatusById(Principal p, Guid statusId);

        /// <exclude />
        [TWExport]
        Boolean DeleteTasksStatus(Principal p, Guid statusId);

    }
}
