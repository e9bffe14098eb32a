using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    /// <summary>
    /// Disposable: release it with a using block.
    /// </summary>
    public interface IDaUniqueItems : IDisposable
    {
        // Make this method for each table in the Data Table Adapter
        UniqueItem Get(Asset asset);

        /// <summary>
        /// Saves any number of items in one call.
        /// </summary>
        void Save(params UniqueItem[] data);

        /// <summary>
        /// A null new department is passed through, which can clear the department on the listed
        /// items.
        /// </summary>
        void UpdateDepartments(List<Guid> Changes, Guid? NewDepartmentId);

        void UpdateItemClass(List<Guid> Changes, Guid? NewItemClassId);
    }
}
