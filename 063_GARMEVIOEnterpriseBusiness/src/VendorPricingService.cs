/*
 * Passes each call straight through to the pricing service resolved at construction. Every method
 * hands its arguments on unchanged and returns the service's result, with no validation, caching
 * or error handling here. Several results are strings returned exactly as the service gives them.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Enterprise.Business
{
    public class VendorPricingService
    {
        private readonly IPricingService _inner;
        public VendorPricingService()
        {
            // Resolved once per instance, so each VendorPricingService uses the same pricing
            // service for its whole lifetime.
            _inner = Ioc.Resolve<IPricingService>();
        }

        /// <summary>
        /// The serialize argument is passed through as given; no serialization happens here.
        /// </summary>
        public void PushImportItem(string instanceOrgId, string serialize)
        {
            _inner.PushImportItem(instanceOrgId, serialize);
        }

        /// <summary>
        /// The nullable price comes straight from the service, and this method adds no default.
        /// </summary>
        public decimal? GetLatestVendorPrice(string instanceOrgId, Guid integrationVendorId, Guid modelMasterId)
        {
            return _inner.GetLatestVendorPrice(instanceOrgId, integrationVendorId, modelMasterId);
        }

        public string GetDetailedImportItemsByCategory(string instanceOrgId, Guid importPriceImportId, Guid priceCategoryPriceCategoryId)
        {
            return _inner.GetDetailedImportItemsByCategory(instanceOrgId, importPriceImportId, priceCategoryPriceCategoryId);
        }

        public string GetDetailedImportItems(string instanceOrgId, Guid importPriceImportId)
        {
            return _inner.GetDetailedImportItems(instanceOrgId, importPriceImportId);
        }

        public void ProcessFile(string instanceOrgId, Guid instanceEntityId, Guid integrationVendorId, string fpSafeFileName, string text)
        {
            _inner.ProcessFile(instanceOrgId, instanceEntityId, integrationVendorId, fpSafeFileName, text);
        }

        public string GetCategories(string instanceOrgId, Guid importPriceImportId)
        {
            return _inner.GetCategories(instanceOrgId, importPriceImportId);
        }

        public string GetCurrentImport(string instanceOrgId, Guid integrationPriceIntegrationId)
        {
            return _inner.GetCurrentImport(instanceOrgId, integrationPriceIntegrationId);
        }

        public string GetIntegrations(string orgId)
        {
            return _inner.GetIntegrations(orgId);
        }
    }
}
