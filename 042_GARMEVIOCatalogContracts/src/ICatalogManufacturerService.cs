/*
 * Contract for manufacturers with the same shape as the category service: lookup by id, filtered
 * lists, summaries, save, soft-delete, restore and promotion to global.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Catalog.Contracts
{
    public interface ICatalogManufacturerService
    {
        Manufacturer Get(Guid id);
        List<Manufacturer> GetList(Guid? catalogSourceId = null, bool? isDeleted = null);
        List<Manufacturer> GetGlobalManufacturers(bool? isDeleted = null);
        ManufacturerSummary GetSummary(Guid? catalogSourceId, Guid id);
        /// <summary>
        /// catalogSourceId is nullable but has no default, so it must be passed even when null.
        /// </summary>
        List<ManufacturerSummary> GetSummaryList(Guid? catalogSourceId);
        void Save(Manufacturer manufacturer);
        /// <summary>
        /// manufacturerId and byCatalogId default to null, while modifiedBy and deleteModels are
        /// required.
        /// </summary>
        void Delete(string modifiedBy, bool deleteModels, Guid? manufacturerId = null, Guid? byCatalogId = null);
        void Restore(string modifiedBy, bool restoreModels, Guid? manufacturerId = null, Guid? byCatalogId = null);
        void SetGlobal(Guid manufacturerId, string modifiedBy);
    }
}
