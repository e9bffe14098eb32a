using System;

namespace GARMEVIO.Integration.Contracts.Sage300
{
    /// <summary>
    /// Where and from when Sage 300 exports are delivered. The owner is given by Sage300SettingsId.
    /// </summary>
    public class Sage300ExportDestination
    {
        /// <summary>
        /// The Id of this Export configuration.
        /// </summary>
        public Guid Sage300ExportDestinationId { get; set; }

        /// <summary>
        /// The Id of the Sage300Integration configuration that owns it.
        /// </summary>
        public Guid Sage300SettingsId { get; set; }

        /// <summary>The partition for StorageTable.</summary>
        public string OrgId { get; set; }

        /// <summary>
        /// The type of destination:
        /// 1) AzureStorage
        /// 2) Email
        /// 3) Ftp
        /// 4) PostUsageApi
        /// </summary>
        public string DestinationType { get; set; }

        /// <summary>
        /// The value of the destination to use.
        /// (only support AzureStorage for now)
        /// </summary>
        public string DestinationValue { get; set; }

        /// <summary>
        /// Export postings after this date.
        /// </summary>
        public DateTime DeliverPostingsOnOrAfter { get; set; }

        /// <summary>
        /// Whether or not the export file should export job cost charges.
        /// </summary>
        public bool DeliverJobCostCharges { get; set; }

        /// <summary>
        /// Whether or not the destination should include billing charges.
        /// </summary>
        public bool DeliverBillingCharges { get; set; }

        /// <summary>
        /// The postings and formattings up to time of this postedOn string have been processed.
        /// </summary>
        public DateTime? MaxPostedOnDelivered { get; set; }

        /// <summary>
        /// This object is logically deleted if this is not null.
        /// </summary>
        public DateTime? DeletedOn { get; set; }

    }
}
