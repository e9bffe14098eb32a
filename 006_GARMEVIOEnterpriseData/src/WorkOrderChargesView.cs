/*
 * Loads a work order's charges into a typed table and fills each row's charge type, unit and
 * charge columns. GetByWorkOrderId replaces DataTable, merges the service result, computes the
 * columns and then accepts the changes.
 */
using System;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data
{
	/// <summary>
	/// GARMEVIO.Enterprise.Data implementation of interface IWorkOrderChargesView
	/// </summary>
	public class WorkOrderChargesView : IWorkOrderChargesView
	{
		private readonly IWorkOrdersService _service;
		public dsWorkOrderChargesView.WorkOrderChargesViewDataTable DataTable { get; private set; }

		public WorkOrderChargesView(IWorkOrdersService service)
		{
			_service = service;
			DataTable = new dsWorkOrderChargesView.WorkOrderChargesViewDataTable();
		}

		public void GetByWorkOrderId(Guid workOrderId)
		{
			var dataset = _service.GetWorkOrderChargesByWorkOrderId(UserInfo.OrgId, workOrderId);
			DataTable = new dsWorkOrderChargesView.WorkOrderChargesViewDataTable();
			DataTable.Merge(dataset);
			UpdateCalculatedColumns();
			// AcceptChanges runs after the computed columns are set, so the loaded rows end
			// Unchanged instead of Modified.
			DataTable.AcceptChanges();
		}

		private void UpdateCalculatedColumns()
		{
			foreach (var charge in DataTable)
			{
				UpdateCalculatedColumns(charge);
			}
		}

        /// <summary>
        /// Sets the charge type, unit and calculated charge of a charge row from the kind of charge it holds.
        /// </summary>
        /// <param name="charge"></param>
        internal void UpdateCalculatedColumns(dsWorkOrderChargesView.WorkOrderChargesViewRow charge)
		{
			// A task number takes precedence over a required part id. Example: qty 2 and cost 30
			// on a task row give chargeLabor 60. The codes L, M and O are the ones
			// WorkOrderChargesInfoUtility sums by.
			if (!charge.IsworkOrderTaskNumberNull())
			{
				charge.chargeType = "L";
				charge.uomNumber = "Hr.";
				charge.chargeLabor = charge.qty * charge.cost;
			}
			else if (!charge.IsworkOrderRequiredPartIdNull())
			{

				charge.chargeType = "M";
				charge.uomNumber = "Ea.";
				charge.chargeParts = charge.qty * charge.cost;
			}
			else
			{
				charge.chargeType = "O";
				charge.chargeOther = charge.qty * charge.cost;
			}
		}
	}
}
