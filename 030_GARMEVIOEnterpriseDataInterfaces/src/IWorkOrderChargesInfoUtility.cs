/*
 * Turns a typed work order charges view table into one WorkOrderChargesInfo object. It takes the
 * same table type that IWorkOrderChargesView exposes.
 */
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Share.Utility.Services;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IWorkOrderChargesInfoUtility
	{
        WorkOrderChargesInfo GetWorkOrderChargesInfo(dsWorkOrderChargesView.WorkOrderChargesViewDataTable chargesViewDataTable);
	}
}
