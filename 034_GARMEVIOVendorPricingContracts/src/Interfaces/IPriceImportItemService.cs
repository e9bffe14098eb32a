/*
 * Contract for storing and querying the priced lines of imports, every call scoped by orgId; reads
 * filter by import, model, category or vendor number, with one paged overload and read variants
 * that return the wider display type.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.VendorPricing.Contracts.Dto;

namespace GARMEVIO.VendorPricing.Contracts.Interfaces
{
  [TWExport]
  public interface IPriceImportItemService
  {
    /// <summary>
    /// assumeInsert defaults to false; the list overload takes the same flag for a whole batch.
    /// </summary>
    void Save(string orgId, PriceImportItemDto priceImportItem, bool assumeInsert = false);
    void Save(string orgId, List<PriceImportItemDto> priceImportItems, bool assumeInsert = false);

    PriceImportItemDto GetPriceImportItem(string orgId, Guid priceImportItemId);
    List<PriceImportItemDto> GetPriceImportItems(string orgId, Guid priceImportId);

    List<PriceImportItemDto> GetPriceImportItems(string orgId, Guid priceImportId, int page, int pageSize);

    List<PriceImportItemDto> GetPriceImportItemsByModel(string orgId, Guid priceImportId, Guid modelId);
    /// <summary>
    /// Within one import a vendor number yields a single item.
    /// </summary>
    PriceImportItemDto GetPriceImportByVendorNumber(string orgId, Guid priceImportId, string vendorNumber);

    /// <summary>
    /// Searches imports other than excludedImportId, so it returns a list rather than one item.
    /// </summary>
    List<PriceImportItemDto> GetPriceImportByVendorNumber(string orgId, string vendorNumber,
      Guid excludedImportId);

    List<PriceImportItemDto> GetPriceImportItems(string orgId, Guid priceImportId, Guid priceCategoryId);

    /// <summary>
    /// The attribute gives this overload its own exported name, distinct from the category-filtered
    /// overload below.
    /// </summary>
    [TWExport("GetPriceImportReadItemsByImport")]
    List<PriceImportItemReadDto> GetPriceImportReadItems(string orgId, Guid priceImportId);

    List<PriceImportItemReadDto> GetPriceImportReadItems(string orgId, Guid priceImportId, Guid priceCategoryId);
  }
}
