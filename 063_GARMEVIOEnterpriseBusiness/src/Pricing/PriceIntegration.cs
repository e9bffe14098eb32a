/*
 * Plain data linking an organisation to a vendor's price integration: its type, deleted and
 * inactive flags, and CategoryDepth, an int with no range checked here.
 */
using System;



namespace GARMEVIO.Enterprise.Business.Pricing
{
    public class PriceIntegration
    {
        #region Properties (7) 

        public Guid PriceIntegrationId { get; set; }

        public string OrgId { get; set; }

        public Guid VendorId { get; set; }

        public PriceIntegrationType PriceIntegrationType { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsInactive { get; set; }

        public int CategoryDepth { get; set; }

        #endregion Properties 

    }
}
