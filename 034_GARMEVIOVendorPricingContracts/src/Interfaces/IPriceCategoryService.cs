/*
 * Contract for saving and reading price categories, each call scoped by orgId; categories come
 * back one by id or all for an import.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.VendorPricing.Contracts.Dto;

namespace GARMEVIO.VendorPricing.Contracts.Interfaces
{
  [TWExport]
  public interface IPriceCategoryService
  {
    void Save(string orgId, PriceCategoryDto category);
    IEnumerable<PriceCategoryDto> GetCategories(string orgId, Guid priceImportId);
    PriceCategoryDto GetCategory(string orgId, Guid priceCategoryId);
    /// <summary>
    /// Returns an import's categories keyed by Guid, allowing constant-time lookup of a parent by
    /// ParentPriceCategoryId.
    /// </summary>
    Dictionary<Guid, PriceCategoryDto> GetCategoriesAsDictionary(string orgId, Guid priceImportId);
  }
}
