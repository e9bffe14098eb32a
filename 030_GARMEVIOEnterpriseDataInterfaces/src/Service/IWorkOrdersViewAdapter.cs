/*
 * Returns work order view datasets by item, by work order or by nullable search filters, and also
 * offers a single untyped DataRow lookup.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrdersViewAdapter
    {
        /// <summary>
        /// When callers omit the last two arguments, includeCharges defaults to false and
        /// chargesColumnName defaults to "Charges".
        /// </summary>
        dsWorkOrdersView FillByItemId(Guid itemId, bool includeCharges = false, string chargesColumnName = "Charges");

        dsWorkOrdersView FillByWorkOrderId(Guid workOrderId);

        dsWorkOrdersView FillBySearchCriteria(byte? statusId, byte? stateId, Guid? requestDesc,
            Guid? assignedToId, DateTime? dateCreatedStart, DateTime? dateCreatedEnd,
            Guid? stockpointId, Guid? currentAssignmentId);

        /// <summary>
        /// Takes a service request id, not a work order id, and returns one untyped row.
        /// </summary>
        DataRow GetRow(Guid serviceRequestId);
    }
}
