/*
 * Returns an int count of dependencies for one master id.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IDaMasterDependenciesView
    {
        int GetCount(Guid masterId);
    }
}
