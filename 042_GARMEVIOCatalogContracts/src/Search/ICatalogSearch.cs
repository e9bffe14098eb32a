/*
 * Search contract covering faceted catalog search, a keyword search returning ModelView, text
 * suggestions, a manufacturer listing, and Principal-scoped search and lookup marked TWExport.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Catalog.Contracts.Search
{
    [TWExport]
    public interface ICatalogSearch
    {
        CatalogSearchResults Search(CatalogSearchParameters searchParams);
        IEnumerable<ModelView> SearchAmazon(string keyword);

        [TWExport]
        List<string> Suggest(string text, int max);
        List<ManufacturerGroup> GetAllManufacturers();

        [TWExport]
        CatalogSearchResponseDto SearchCatalog(Principal p, CatalogSearchRequestDto catalogSearchRequestDto);

        /// <summary>
        /// All three ids arrive as strings rather than Guids.
        /// </summary>
        [TWExport]
        CatalogModel Get(Principal principal, string masterId, string catalogModelId, string csp);
    }
}
