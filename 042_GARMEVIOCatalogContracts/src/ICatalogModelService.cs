/*
 * Contract for catalog models: reading Model and ModelView records, counting, saving,
 * soft-deleting and restoring at several scopes, reassigning manufacturer or category, searching
 * and importing. The two members marked TWExport take a Principal and return CatalogModel rather
 * than Model.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Catalog.Contracts.Search;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Catalog.Contracts
{
    [TWExport]
    public interface ICatalogModelService
    {
        Model GetModel(Guid modelId);

        Model GetModelByMasterId(Principal principal, Guid masterId);

        ModelView GetModelView(Guid modelId);
        List<ModelView> GetModelViewList(Guid catalogSourceId);
        List<ModelView> GetPublishedModelViewList();
        /// <summary>
        /// Takes two integer limits, maxEntries and maxAttempts.
        /// </summary>
        List<Model> GetModelsToCache(int maxEntries, int maxAttempts);
        /// <summary>
        /// Every filter is nullable and defaults to null, so any of them may be omitted.
        /// </summary>
        int GetModelCount(Guid? catalogSourceId = null, DateTimeOffset? modifiedAfter = null, bool? isDeleted = null, bool? isImageCached = null, bool? isPublished = null);
        Uri FindCachedUrl(Uri catalogModelUrl);
        void Save(Model model);
        /// <summary>
        /// modifiedBy is required, and each scope id defaults to null. Restore takes the same
        /// parameter list.
        /// </summary>
        void Delete(string modifiedBy, Guid? modelId = null, Guid? byCategoryId = null, Guid? byManufacturerId = null, Guid? byCatalogId = null);
        void Restore(string modifiedBy, Guid? modelId = null, Guid? byCategoryId = null, Guid? byManufacturerId = null, Guid? byCatalogId = null);
        /// <summary>
        /// Takes the acting user, the catalog, and then the original and new manufacturer ids.
        /// UpdateModelsCategory uses the same order for categories.
        /// </summary>
        void UpdateModelsManufacturer(string user, Guid catalogSourceId, Guid originalManufacturerId, Guid newManufacturerId);
        void UpdateModelsCategory(string user, Guid catalogSourceId, Guid originalCategoryId, Guid newCategoryId);
        void RemoveModels(Guid catalogId);
        List<ManufacturerGroup> GetAllManufacturers();
        CatalogSearchResults SearchDatabase(CatalogSearchParameters searchParams);
        List<ModelView> LookupModels(List<Guid> ids);

        [TWExport]
        CatalogModel ImportModel(Principal p, ImportModelDto importModelDto, bool? allowBarcodeBlank = false, Guid? masterId = null);

        [TWExport]
        CatalogModel GetModelByName(Principal p, string modelName);
    }
}
