/*
 * Loads and saves the charges of one work order through the work-order service, scoping reads to
 * the current organization from UserInfo.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderChargesAdapter : IWorkOrderChargesAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderChargesAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        /// <summary>
        /// The object argument is unboxed to Guid, so it must hold a Guid. AcceptChanges then marks
        /// the merged rows Unchanged, so freshly loaded charges do not show up as pending changes.
        /// </summary>
        public void FillByWorkOrderId(dsWorkOrderCharges.WorkOrderChargesDataTable dataTable, object workOrderId)
        {
            var dt = _workOrders.GetWorkOrderChargesByWorkOrderId(UserInfo.OrgId, (Guid)workOrderId);
            dataTable.Merge(dt);
            dataTable.AcceptChanges();
        }
 
        public void Update(DataSet data)
        {
            // Copies the whole DataSet, unchanged rows included, into an untyped DataSet for the
            // service; the caller's row states are not accepted afterwards.
            var charges = new System.Data.DataSet();
            charges.Merge(data);
            _workOrders.UpdateWorkOrderCharges(charges);
        }
    }
}
