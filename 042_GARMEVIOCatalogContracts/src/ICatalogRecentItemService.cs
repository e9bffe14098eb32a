/*
 * Contract, marked TWExport on the interface and on each member, for recording a Principal's model
 * views and listing recently viewed and recently added models.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Catalog.Contracts
{
    [TWExport]
    public interface ICatalogRecentItemService
    {
        [TWExport]
        List<CatalogModel> GetRecentlyViewed(Principal principal);

        /// <summary>
        /// Takes the viewer as a Principal and the model as a Guid.
        /// </summary>
        [TWExport]
        void RecordView(Principal principal, Guid modelId);

        [TWExport]
        List<CatalogModel> GetRecentlyAdded(Principal principal);
    }
}
