/*
 * Fills the recycling view for several stockpoints in an organization, between a start and end
 * date, for one record type.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IDaRecyclingView
    {
        dsRecyclingView FillByStockpoints(string[] stockpoints, string orgId, DateTime startDate, DateTime endDate, string recordType);
    }
}
