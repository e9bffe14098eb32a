/*
 * Exported contract that takes an organization and a price import to update, returning nothing.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.VendorPricing.Contracts.Interfaces
{
  [TWExport]
  public interface IModelMatchWorker
  {
    void Match(string orgId, Guid priceImportIdToUpdate);
  }
}
