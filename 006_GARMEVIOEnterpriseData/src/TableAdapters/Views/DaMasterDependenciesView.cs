/*
 * Returns the dependency count the items service reports for a master, scoped to the organization
 * held in UserInfo.
 */
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    using System;

    using Interfaces.TableAdapters.Views;

    using Stock.Contracts;

    public class DaMasterDependenciesView : IDaMasterDependenciesView
    {
        public DaMasterDependenciesView(IItemsService service)
        {
            _service = service;
        }

        public int GetCount(Guid masterId)
        {
            var count = _service.GetMasterDependencyCount(UserInfo.OrgId, masterId);
            return count;
        }

        private readonly IItemsService _service;
    }
}
