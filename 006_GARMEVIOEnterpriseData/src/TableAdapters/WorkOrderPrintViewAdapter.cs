/*
 * Exposes five read-only queries used for printing a work order: calibration, inspection and
 * service tasks, required parts, and the work order's print data. Each query passes the current
 * organization from UserInfo and the work order id straight to the work-order service and returns
 * its DataTable unchanged. The class holds no state beyond the injected service.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderPrintViewAdapter : IWorkOrderPrintViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderPrintViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public DataTable TasksCalibration(Guid workOrderId)
        {
            return _workOrders.GetTasksCalibration(UserInfo.OrgId, workOrderId);
        }

        public DataTable TasksInspection(Guid workOrderId)
        {
            return _workOrders.GetTasksInspection(UserInfo.OrgId, workOrderId);
        }

        public DataTable TasksService(Guid workOrderId)
        {
            return _workOrders.GetTasksService(UserInfo.OrgId, workOrderId);
        }

        public DataTable PartsRequiredData(Guid workOrderId)
        {
            return _workOrders.GetPartsRequiredData(UserInfo.OrgId, workOrderId);
        }

        public DataTable WorkOrdersPrintData(Guid workOrderId)
        {
            return _workOrders.GetWorkOrdersPrintData(UserInfo.OrgId, workOrderId);
        }
    }
}
