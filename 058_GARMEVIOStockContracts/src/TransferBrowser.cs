/*
 * One transfer as listed in a browser: draft and deletion flags, ids and names for the from and to
 * entities, who assigned and delivered it, its origin, and collaboration counts.
 */
using GARMEVIO.Library.Entities;
using GARMEVIO.Metrics.Contracts;
using System;

namespace GARMEVIO.Stock.Contracts {
    public class TransferBrowser {
        public bool IsDraft { get; set; }
        public Guid TransferId { get; set; }
        public string OrganizationId { get; set; }
        public Guid StockpointId { get; set; }
        public string TransferNumber { get; set; }
        public string DocNumber { get; set; }
        public string TwEntityFrom { get; set; }
        public string TwEntityTo { get; set; }
        public string AssignedBy { get; set; }
        public DateTime AssignmentDate { get; set; }
        public string DeliveredBy { get; set; }
        public Guid AssignedById { get; set; }
        public Guid TwEntityIdFrom { get; set; }
        public Guid TwEntityIdTo { get; set; }
        /// <summary>
        /// Deleted is a nullable bool, so it can be true, false or unset.
        /// </summary>
        public bool? Deleted { get; set; }
        public DateTime CreatedOn { get; set; }
        public string OriginationType { get; set; }
        public Guid? OriginationId { get; set; }
        /// <summary>
        /// The total and read collaboration message counts are stored separately.
        /// </summary>
        public int CollaborateCount { get; set; }
        public int CollaborateReadMessageCount { get; set; }
    }
}
