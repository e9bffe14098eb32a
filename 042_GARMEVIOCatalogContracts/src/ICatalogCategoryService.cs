/*
 * Contract for reading, saving, soft-deleting, restoring and globalizing categories, with the
 * scope chosen through optional ids.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Catalog.Contracts
{
    public interface ICatalogCategoryService
    {
        Category Get(Guid id);
        /// <summary>
        /// Both filters default to null, so either may be omitted.
        /// </summary>
        List<Category> GetList(Guid? catalogSourceId = null, bool? isDeleted = null);
        List<Category> GetGlobalCategories(bool? isDeleted = null);
        CategorySummary GetSummary(Guid? catalogSourceId, Guid id);
        /// <summary>
        /// catalogSourceId is nullable but has no default, so callers must pass it explicitly, even
        /// as null.
        /// </summary>
        List<CategorySummary> GetSummaryList(Guid? catalogSourceId);
        void Save(Category category);
        /// <summary>
        /// categoryId and byCatalogId both default to null, while modifiedBy and the flag are
        /// required; Restore has the same shape.
        /// </summary>
        void Delete(string modifiedBy, bool deleteModels, Guid? categoryId = null, Guid? byCatalogId = null);
        void Restore(string modifiedBy, bool restoreModels, Guid? categoryId = null, Guid? byCatalogId = null);
        void SetGlobal(Guid categoryId, string modifiedBy);
    }
}
