/*
 * Declares stock quantity reads and DataTable extension helpers for an org. Quantities can be read
 * for one Asset, a stock line id, a list of assets or a list of inventory key hashes. The Extend
 * methods take a caller's DataTable and an include flag per optional column, with overridable
 * column names and key names for matching rows. Merging quantity items for a model is split into
 * listing candidates and beginning the merge.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
    [TWExport]
    public interface IStockService
    {
        /// <summary>
        /// Unlike the other members, this takes no arguments and returns an int for each string
        /// key.
        /// </summary>
        Dictionary<string, int> OrgApproxBrowserLines();

        /// <summary>
        /// Two GetQuantity overloads exist; the attribute gives this one the exported name
        /// GetQuantityByAsset.
        /// </summary>
        [TWExport("GetQuantityByAsset")]
        int GetQuantity(string orgId, Asset a);

        [TWExport]
        Dictionary<Asset, int> GetQuantitiesForAssets(Principal p, List<Asset> assets);

        int GetQuantity(string orgId, string stockLineId);

        /// <summary>
        /// Retrieves the order quantity flag and quantity On Hand Summaries for the given uniqueItemIds for the given org
        /// </summary>
        /// <param name="orgId">the organization id to retrieve summary data for</param>
        /// <param name="uniqueItemIds">the unique item ids to retrieve summaries for</param>
        /// <returns>a list of stock summaries consisting of order quantity flag and on hand quantities</returns>
        List<StockSummary> GetSummaries(string orgId, List<Guid> uniqueItemIds);

        /// <summary>
        /// Each include flag defaults to false; itemIdKey names the column holding each row's item
        /// id.
        /// </summary>
        DataTable ExtendInventories(string orgId,
            DataTable table,
            bool includeClassId = false,
            bool includePurchaseCost = false,
            bool includePurchaseDate = false,
            bool includeWarrantyDate = false,
            bool includeDepartmentId = false,
            string classIdColumnName = "classId",
            string purchaseCostColumnName = "purchaseCost",
            string purchaseDateColumnName = "purchaseDate",
            string warrantyDateColumnName = "warrantyDate",
            string departmentIdColumnName = "departmentId",
            string itemIdKey = "itemId");

        DataTable ExtendReport(string orgId,
            DataTable table,
            bool includeCategoryNumberSorter = false,
            bool includeItemNumberSorter = false,
            bool includePONumberSorter = false,
            bool includeMasterNumberSorter = false,
            string categoryNumberSorterColumnName = "categoryNumberSorter",
            string itemNumberSorterColumnName = "itemNumberSorter",
            string poNumberSorterColumnName = "poNumberSorter",
            string masterNumberSorterColumnName = "masterNumberSorter",
            string categoryNumberKey = "categoryNumber",
            string categoryDescriptionKey = "category",
            string itemNumberKey = "itemNumber",
            string poNumberKey = "PONumber",
            string masterNumberKey = "masterNumber"
            );

        /// <summary>
        /// As in the other Extend methods, ColumnName arguments name added columns and Key
        /// arguments name the row columns read, here the last transfer and last count dates.
        /// </summary>
        DataTable ExtendAge(string orgId,
            DataTable table,
            bool includeAge = false,
            bool includeLastTouchDate = false,
            string ageColumnName = "age",
            string lastTouchDateColumnName = "lastTouchDate",
            string lastAssignmentDateKey = "lastTransferDate",
            string lastCountDateKey = "lastCountDate");

        [TWExport]
        List<BrowserView> ListQuantityItemsToMerge(Principal principal, Guid modelId);

        /// <summary>
        /// survivingItemId is optional, and the call returns a Guid rather than a merge result.
        /// </summary>
        [TWExport]
        Guid BeginMergeQuantityItems(Principal principal, Guid modelId, Guid? survivingItemId = null);

        List<StockViewQuantity> GetQuantities(string orgId, List<string> inventoryKeyHashes);
    }
}
