/*
 * Contract for saving and reading price import records per organization, listed by integration.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.VendorPricing.Contracts.Dto;

namespace GARMEVIO.VendorPricing.Contracts.Interfaces
{
  [TWExport]
  public interface IPriceImportService
  {
    void Save(string orgId, PriceImportDto priceImport);
    PriceImportDto GetPriceImport(string orgId, Guid priceImportId);
    List<PriceImportDto> GetPriceImports(string orgId, Guid priceIntegrationId);
    /// <summary>
    /// Returns one import for an integration, not a list like GetPriceImports.
    /// </summary>
    PriceImportDto GetCurrent(string orgId, Guid priceIntegrationId);
  }
}
