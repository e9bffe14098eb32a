/*
 * Mutable data carrier for one transfer record of a work order, with assignment details and both
 * endpoints.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class WorkOrderTransferDto
    {
        public Guid WorkOrderTransferHistoryId { get; set; }
        public Guid WorkOrderId { get; set; }
        public Guid TransferId { get; set; }
        public string TransferNumber { get; set; }
        public DateTime AssignmentDate { get; set; }
        public string AssignedBy { get; set; }
        public Guid AssignedById { get; set; }
        public string EntityFrom { get; set; }

        /// <summary>
        /// Each endpoint's id and display text are set separately, and nothing here keeps them
        /// consistent.
        /// </summary>
        public Guid EntityIdTo { get; set; }

        public Guid EntityIdFrom { get; set; }

        public string EntityTo { get; set; }

    }
}
