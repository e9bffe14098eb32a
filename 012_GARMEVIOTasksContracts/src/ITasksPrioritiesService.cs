using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Tasks.Contracts
{
    /// <exclude />
    [TWExport]
    public interface ITasksPrioritiesService
    {
        /// <exclude />
        [TWExport]
        System.Collections.Generic.List<TasksPrioritiesDto> GetAllPriorities(Principal p);

        /// <exclude />
        [TWExport]
        void Save(Principal p, TasksPrioritiesDto tasksPrioritiesDto);

        /// <exclude />
        [TWExport]
        void Update(Principal p, TasksPrioritiesDto tasksPrioritiesDto);

        /// <exclude />
        [TWExport]
        Boolean DeleteTasksPriorities(Principal p, Guid priorityId);

        /// <exclude />
        [TWExport]
        TasksPrioritiesDto GetPrioritiesById(Principal p, Guid priorityId);
    }
}
