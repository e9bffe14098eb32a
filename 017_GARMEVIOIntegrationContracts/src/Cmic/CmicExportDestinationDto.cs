using System;

namespace GARMEVIO.Integration.Contracts.Cmic
{
    /// CmicExportDestination is a user-configurable Data Delivery destination and description for CMiC Integrations.
    /// PostedOn is the date/time that time and/or billing charges were last posted in GARMEVIO.  The dates
    ///  are used together to set the range to choose charges that will be re-sent to CMiC for processing
    ///  during an integration process.
    public class CmicExportDestinationDto
    {
        #region Properties

        /// Identifier of the destination.
        public Guid? CmicExportDestinationId { get; set; }

        /// <summary>
        /// User-configurable destination type.
        /// </summary>
        public string DestinationType { get; set; }

        /// <summary>
        /// File or email description value.
        /// </summary>
        public string DestinationValue { get; set; }

        /// <summary>
        /// Deliver only postings created on or after this date.
        /// </summary>
        public DateTime? DeliverPostingsOnOrAfter { get; set; }

        /// Deliver JCC posted to this destination.
        public bool DeliverJobCostCharges { get; set; }

        /// Deliver Billing charges posted to this destination.
        public bool DeliverBillingCharges { get; set; }

        /// <summary>
        /// Deliver only charges posted before this date.
        /// </summary>
        public DateTime? MaxPostedOnDelivered { get; set; }

        /// <summary>
        /// Null means the destination is active. A value marks it as deleted.
        /// </summary>
        public DateTime? DeletedOn { get; set; }

        /// <summary>
        /// This is nullable, unlike the non-null EcmsSettingsId on the eCMS destination.
        /// </summary>
        public Guid? CmicSettingsId { get; set; }

        /// <summary>
        /// The org that owns the destination. It should match the owning settings OrgId.
        /// </summary>
        public string OrgId { get; set; }

        #endregion Properties
    }
}
