/*
 * Returns a service events view dataset for a master Guid and a nullable item Guid.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IServiceEventsViewAdapter
    {
        dsServiceEventsView FillBy(Guid masterId, Guid? itemId);
    }
}
