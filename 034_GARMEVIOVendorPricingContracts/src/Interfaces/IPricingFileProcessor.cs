/*
 * Takes a whole pricing file as one string and reports status, rows added and errors.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.VendorPricing.Contracts.Dto;

namespace GARMEVIO.VendorPricing.Contracts.Interfaces
{
  [TWExport]
  public interface IPricingFileProcessor
  {
    PricingFileReadResultDto ProcessFile(string orgId, Guid userId, Guid priceImportId, string fileContents);
  }
}
