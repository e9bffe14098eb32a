/*
 * GetByWorkOrderId returns nothing, so its results are read afterwards from the DataTable
 * property.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IWorkOrderChargesView
	{
        dsWorkOrderChargesView.WorkOrderChargesViewDataTable DataTable { get; }
        void GetByWorkOrderId(Guid workOrderId);
	}
}
