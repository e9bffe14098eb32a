using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Tasks.Contracts
{
    /// <exclude />
    [TWExport]
    public interface ITasksCategoriesService
    {
        /// <exclude />
        [TWExport]
        System.Collections.Generic.List<TasksCategoriesDto> GetAllCategories(Principal p);

        /// <exclude />
        [TWExport]
        void Save(Principal p, TasksCategoriesDto tasksCategoriesDto);

        /// <exclude />
        [TWExport]
        void Update(Principal p, TasksCategoriesDto tasksCategoriesDto);

        /// <exclude />
        [TWExport]
        TasksCategoriesDto GetCategoryById(Principal p, Guid categoryId);

        /// <exclude />
        [TWExport]
        Boolean DeleteTasksCategories(Principal p, Guid categoryId);
    }
}
