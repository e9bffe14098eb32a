/*
 * Exchanges pricing import data as strings keyed by org id. It pushes an import item, lists
 * integrations, reads the current import with its categories and detailed items, and processes an
 * uploaded file's text.
 */
using System;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IPricingService
    {
        void PushImportItem(string orgId, string itemJson);
        string GetIntegrations(string orgId);
        string GetCurrentImport(string orgId, Guid integrationId);
        string GetCategories(string orgId, Guid importId);
        string GetDetailedImportItems(string orgId, Guid importId); 
        string GetDetailedImportItemsByCategory(string orgId, Guid importId, Guid priceCategoryId);
        string ProcessFile(string orgId, Guid userId, Guid vendorId, string filename, string fileContents);
        /// <summary>
        /// The decimal is nullable, so a vendor and model pair can come back without a price.
        /// </summary>
        decimal? GetLatestVendorPrice(string orgId, Guid vendorId, Guid modelId);
    }
}
