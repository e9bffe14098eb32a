/*
 * Searches image-catalog entries for a Principal. Both the search text and the result limit are
 * optional arguments.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Datasource.Contracts.ImageCatalog.Search
{
    public interface IImageCatalogSearchService
    {
        /// <summary>
        /// When omitted, searchText is an empty string and limit is null.
        /// </summary>
        IEnumerable<ImageCatalogEntry> GetImageCatalogSearchResults(Principal principal, string searchText = "", int? limit = null);
    }
}
