using System.Diagnostics;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Share.Utility.Services;

namespace GARMEVIO.Enterprise.Data
{
	/// <summary>
	/// GARMEVIO.Enterprise.Data implementation of interface IWorkOrderChargesInfoUtility
	/// 
	/// This implementation calculates the total hours and charges
	/// for the work order's charges.
	/// </summary>
	public class WorkOrderChargesInfoUtility : IWorkOrderChargesInfoUtility
	{
		private const string LaborChargeTypeStringValue = "L";
		private const string PartsChargeTypeStringValue = "M";
		private const string OtherChargeTypeStringValue = "O";

		/// <summary>
		/// Sums cost times quantity per charge type, and labour quantity as hours. For example a
		/// labour row with cost 40 and qty 2.5 adds 100 to labour and 2.5 hours. A null table
		/// returns all zeros.
		/// </summary>
		public WorkOrderChargesInfo GetWorkOrderChargesInfo(dsWorkOrderChargesView.WorkOrderChargesViewDataTable chargesViewDataTable)
		{
			var workOrderChargesInfo = new WorkOrderChargesInfo();
			workOrderChargesInfo.SubTotalLaborCharges = 0;
			workOrderChargesInfo.SubTotalOtherCharges = 0;
			workOrderChargesInfo.SubTotalPartsCharges = 0;
			workOrderChargesInfo.SubTotalHours = 0;

			if (chargesViewDataTable == null)
			{
				Debug.Fail("Work order charges view data table passed in is null");
				return workOrderChargesInfo;
			}

			// If a charge is deleted the row will have the deleted row state and we don't want it contributing to the charge totals
			foreach (var item in chargesViewDataTable)
			{
				if ((item.RowState & System.Data.DataRowState.Deleted) != 0)
					continue;
				else if (item.IschargeTypeNull())
					continue;

				// Labour and parts rows count only when their calculated charge column is set;
				// other rows count only when cost is non-zero.
				if (item.chargeType == LaborChargeTypeStringValue && !item.IschargeLaborNull())
				{
					workOrderChargesInfo.SubTotalLaborCharges += item.cost * item.qty;
					workOrderChargesInfo.SubTotalHours += item.qty;
				}
				else if (item.chargeType == PartsChargeTypeStringValue && !item.IschargePartsNull())
				{
					workOrderChargesInfo.SubTotalPartsCharges += item.cost * item.qty;
				}
				else if (item.chargeType == OtherChargeTypeStringValue && item.cost != 0)
				{
					workOrderChargesInfo.SubTotalOtherCharges += item.cost * item.qty;
				}
			}

			return workOrderChargesInfo;
		}
	}
}
