/*
 * Contract for saving and reading price integrations per organization, fetched by id, all at once,
 * or by vendor.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.VendorPricing.Contracts.Dto;

namespace GARMEVIO.VendorPricing.Contracts.Interfaces
{
  [TWExport]
  public interface IPriceIntegrationService
  {
    void Save(string orgId, PriceIntegrationDto priceIntegration);

    PriceIntegrationDto GetPriceIntegration(string orgId, Guid priceIntegrationId);
    List<PriceIntegrationDto> GetPriceIntegrations(string orgId);
    /// <summary>
    /// Returns one integration, not a list, for a vendor id.
    /// </summary>
    PriceIntegrationDto GetPriceIntegrationByVendor(string orgId, Guid vendorId);
  }
}
