/*
 * Describes where and what to deliver for one settings record and org: a destination type and
 * value, flags choosing job cost, billing, purchase order and unmapped capital equipment output,
 * date bounds and a DeletedOn timestamp.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaExportDestination
    {
        public Guid VistaExportDestinationId { get; set; }
        public Guid VistaSettingsId { get; set; }
        public string OrgId { get; set; }
        public string DestinationType { get; set; }
        public string DestinationValue { get; set; }

        public DateTime DeliverPostingsOnOrAfter { get; set; }
        public bool DeliverJobCostCharges { get; set; }
        public bool DeliverBillingCharges { get; set; }
        public bool DeliverPurchaseOrder { get; set; }
        public DateTime? MaxPostedOnDelivered { get; set; }
        public DateTime? DeletedOn { get; set; }
        public DateTime? PurchaseOrderDateStart { get; set; }
        public bool DeliverUnmappedCapitalEquipment { get; set; }
    }
}
