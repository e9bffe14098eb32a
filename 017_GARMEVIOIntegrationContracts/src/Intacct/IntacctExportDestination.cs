/*
 * Plain data record for one export target, tied to an Intacct settings row through
 * IntacctSettingsId. It has no logic, so every rule about these values lives in the code that
 * reads it.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Intacct
{
    public class IntacctExportDestination
    {
        public Guid IntacctExportDestinationId { get; set; }
        public Guid IntacctSettingsId { get; set; }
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
