/*
 * Plain data for one price import: who imported which file and when, an optional effective time,
 * the integration it came through, and deleted and inactive flags.
 */
using System;



namespace GARMEVIO.Enterprise.Business.Pricing
{
    public class PriceImport
    {
        #region Properties (9) 

        public Guid PriceImportId { get; set; }

        public string OrgId { get; set; }

        public Guid ImportedByEntityId { get; set; }

        public DateTimeOffset ImportedOn { get; set; }

        public DateTimeOffset? EffectiveOn { get; set; }

        public Guid PriceIntegrationId { get; set; }

        public string Filename { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsInactive { get; set; }

        #endregion Properties 
    }
}
