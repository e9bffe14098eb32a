/*
 * Extends the first table of a dataset with work order charge data through the work orders service
 * and returns the result in a new dataset.
 */
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Extenders;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data
{
    /// <summary>
    /// GARMEVIO.Enterprise.Data implementation of interface IWorkOrderChargesExtender
    /// </summary>
    public class WorkOrderChargesExtender : IWorkOrderChargesExtender 
    {
        private readonly IWorkOrdersService _service;
     
        public WorkOrderChargesExtender(IWorkOrdersService service)
        {
            _service = service;
        }

        public bool IsCharges { get; set; }

        /// <summary>
        /// Set IsCharges before calling. The returned table must not already belong to another
        /// DataSet, or Tables.Add throws.
        /// </summary>
        public DataSet Apply(DataSet data)
        {
            var selectedTable = _service.Extend(UserInfo.OrgId, data.Tables[0], IsCharges, "Charges", "workOrderId");
            var result = new DataSet();
            result.Tables.Add(selectedTable);
            return result;
        }
    }
}
