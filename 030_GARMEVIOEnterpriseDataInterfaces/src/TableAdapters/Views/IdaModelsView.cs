/*
 * Returns the models dataset, optionally filtered by manufacturer and category.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaModelsView
    {
        dsModels GetModelsView(Guid? manufacturerId, Guid? categoryId);
    }

}
