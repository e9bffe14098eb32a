/*
 * Works with billing export layouts: Delete takes a Guid, Fill loads every row into a caller table
 * without a filter, and Update saves a DataSet.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IBillingExportLayoutsAdapter
    {
        void Delete(Guid id);

        void Fill(dsBillingExportLayouts.BillingExportLayoutsDataTable dataTable);

        void Update(DataSet table);
    }
}
