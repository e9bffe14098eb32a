/*
 * Mutable data carrier summarizing a work order; it has no logic, and nothing here checks its
 * values.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class WorkOrderSummary
    {
        public Guid WorkOrderId { get; set; }

        public string Number { get; set; }

        public DateTime CreatedOn { get; set; }

        public string Priority { get; set; }

        public string RequestedService { get; set; }


    }
}
