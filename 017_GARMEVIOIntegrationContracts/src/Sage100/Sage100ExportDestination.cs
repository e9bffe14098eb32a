/*
 * Plain export-target record tied to a Sage 100 settings row by Sage100SettingsId, with the same
 * fields as the Intacct export destination. It holds no logic.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Sage100
{
    public class Sage100ExportDestination
    {
        public Guid Sage100ExportDestinationId { get; set; }
        public Guid Sage100SettingsId { get; set; }
        public string OrgId { get; set; }
        public string DestinationType { get; set; }
        public string DestinationValue { get; set; }
        public DateTime DeliverPostingsOnOrAfter { get; set; }
        public bool DeliverJobCostCharges { get; set; }
        public bool DeliverBillingCharges { get; set; }
        public DateTime? MaxPostedOnDelivered { get; set; }
        public DateTime? DeletedOn { get; set; }
    }
}
