/*
 * Searches GPS-tracked items for a Principal, taking a SearchGpsTrackedItemDto and returning a
 * SearchGpsTrackedItemResult.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Tracking.Contracts
{
    [TWExport]
    public interface ITrackedItemService
    {
        [TWExport]
        SearchGpsTrackedItemResult SearchGpsTrackedItems(Principal p, SearchGpsTrackedItemDto searchGpsTrackedItemDto);
    }
}
