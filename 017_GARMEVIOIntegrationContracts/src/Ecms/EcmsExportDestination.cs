/*
 * Describes one delivery target for eCMS export files, tied to a settings record and org, with
 * flags choosing which charge kinds are sent.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Ecms
{
    /// EcmsExportDestination - definition of a location to deliver DalveLor export files (csv)
    public class EcmsExportDestination
    {
        public Guid EcmsExportDestinationId { get; set; }
        public Guid EcmsSettingsId { get; set; }
        public string OrgId { get; set; }
        public string DestinationType { get; set; }
        public string DestinationValue { get; set; }
        /// <summary>
        /// Not nullable here, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DeliverPostingsOnOrAfter { get; set; }
        public bool DeliverJobCostCharges { get; set; }
        public bool DeliverBillingCharges { get; set; }
        public DateTime? MaxPostedOnDelivered { get; set; }
        public DateTime? DeletedOn { get; set; }
    }
}
