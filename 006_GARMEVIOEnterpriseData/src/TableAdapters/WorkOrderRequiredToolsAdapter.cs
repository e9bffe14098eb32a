/*
 * Loads and saves the tools required by a work order through the work-order service, scoping reads
 * to the current organization from UserInfo.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{ 
    public class WorkOrderRequiredToolsAdapter : IWorkOrderRequiredToolsAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderRequiredToolsAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        /// <summary>
        /// The object argument is cast to Guid?, so null passes through to the service; merging and
        /// then accepting leaves every loaded row Unchanged.
        /// </summary>
        public void FillBy(dsWorkOrderRequiredTools.WorkOrderRequiredToolsDataTable dataTable, object workOrderId)
        {
            // fill data into datatable
            var dt =_workOrders.GetWorkOrderRequiredToolsByWorkOrderId(UserInfo.OrgId, (Guid?) workOrderId);
            dataTable.Merge(dt);
            dataTable.AcceptChanges();
        }
 
        public void Update(DataSet data)
        {
            // update changed rows into database
            var changesDataSets = new System.Data.DataSet();
            // Merge copies every table and row together with its RowState, so the service also
            // receives unchanged rows; the caller's DataSet is not accepted afterwards.
            changesDataSets.Merge(data);
            _workOrders.UpdateWorkOrderRequiredTools(changesDataSets);
        }
    }
}
