/*
 * Contract for catalog sources: lookup, plain and summary lists, save, and state changes that each
 * take the acting user.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Catalog.Contracts
{
    public interface ICatalogSourceService
    {
        CatalogSource Get(Guid id);
        List<CatalogSource> GetList();
        List<CatalogSourceSummary> GetSummaryList();
        void Save(CatalogSource source);
        /// <summary>
        /// Each state change takes the source id first and the user name last.
        /// </summary>
        void Delete(Guid catalogSourceId, string modifiedBy);
        void Restore(Guid catalogSourceId, string modifiedBy);
        void Publish(Guid catalogSourceId, string modifiedBy);
        void Unpublish(Guid catalogSourceId, string modifiedBy);
        void ChangeSearchPriority(Guid catalogSourceId, int newPriority, string modifiedBy);
    }
}
