/*
 * The nullable decimal lets a lookup report no price as null.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.VendorPricing.Contracts.Interfaces
{
  [TWExport]
  public interface IPriceService
  {
    decimal? FetchVendorPrice(string orgId, Guid vendorId, Guid modelId);
  }
}
