/*
 * Returns a typed tool browser table for the given criteria, and an int quantity for one asset.
 */
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Stock
{
    public interface IToolBrowserViewAdapter
    {
        dsToolBrowserFill.ToolBrowserViewDataTable Get(ToolBrowserCriteria criteria);

        int GetQuantity(Asset asset);
    }
}
