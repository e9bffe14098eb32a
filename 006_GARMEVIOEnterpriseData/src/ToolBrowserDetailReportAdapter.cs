/*
 * Prepares parameters before a report runs and adds sort columns to its results afterwards.
 * PreProcess turns each dsStockCore parameter into a list of InventoryKey values stored under
 * "inventoryKeys", then empties the positional parameters. PostProcess adds padded item and
 * category sorter columns to the first result table. Both methods first ask IsKitDetailsReport:
 * for a kit details report, PreProcess only clears the parameters and PostProcess does nothing.
 * Because of this, the kitId key must still be present when PostProcess runs.
 */
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Reporting;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsStockCore;
using E = GARMEVIO.Enterprise.Models.Common.E;
using InventoryKey = GARMEVIO.Stock.Contracts.InventoryKey;

namespace GARMEVIO.Enterprise.Data
{
    public class ToolBrowserDetailReportAdapter : IToolBrowserDetailReportAdapter
    {
        public void PreProcess(E.View view, List<object> parameters, Dictionary<string, object> keyValueParameters)
        {
            if (IsKitDetailsReport(view, keyValueParameters))
            {
                parameters.Clear();
            }
            else
            {
                // Each dsStockCore parameter overwrites the "inventoryKeys" entry, so with two
                // such parameters only the last one's keys remain. The Clear below drops all other
                // parameters.
                foreach (var parameter in parameters)
                {
                    if (parameter is dsStockCore toolKeys)
                    {
                        AddToolInventoryKeysToKeyValueParams(toolKeys, keyValueParameters);
                    }
                }
                parameters.Clear();
            }
        }

        public void PostProcess(DataSet data, E.View view, Dictionary<string, object> keyValueParameters)
        {
            if (IsKitDetailsReport(view, keyValueParameters))
            {
                return;
            }

            var set = new dsToolBrowserReportView();
            // Each padding width is the MaxLength of the matching column in the typed report
            // schema. For example, with a width of 6 the item number "42" becomes "    42".
            var itemNumberSpaces = set.ToolBrowserReportView.itemNumberColumn.MaxLength;
            var categoryNumberSpaces = set.ToolBrowserReportView.categoryNumberColumn.MaxLength;
            var dataTable = data.Tables[0];

            // Adding a column whose name already exists throws, so PostProcess can run only once
            // per DataSet.
            dataTable.Columns.Add("itemNumberSorter", typeof(string));
            dataTable.Columns.Add("categoryNumberSorter", typeof(string));

            foreach (DataRow row in dataTable.Rows)
            {
                // The string casts require itemNumber and categoryNumber to hold text; a DBNull
                // value throws InvalidCastException.
                var itemNumber = (string)row["itemNumber"];
                row["itemNumberSorter"] = itemNumber.PadLeft(itemNumberSpaces);

                var categoryNumber = (string)row["categoryNumber"];
                // The padded number is followed by the category text. With a width of 4, number
                // "7" and category "Saws", the sorter is "   7Saws".
                row["categoryNumberSorter"] = $"{categoryNumber.PadLeft(categoryNumberSpaces)}{row["category"]}";
            }
        }

        private bool IsKitDetailsReport(E.View view, Dictionary<string, object> keyValueParameters)
        {
            // A kit details report needs both the tool browser detail view and a kitId key; that
            // view without kitId is handled like the others.
            return view == E.View.ToolBrowserDetailReport && keyValueParameters.ContainsKey("kitId");
        }

        /// <summary>
        /// statusCodeId and kitId are copied only when their columns are not DBNull; otherwise
        /// those fields keep their InventoryKey defaults.
        /// </summary>
        private void AddToolInventoryKeysToKeyValueParams(dsStockCore toolKeys, Dictionary<string, object> keyValueParameters)
        {
            List<InventoryKey> inventoryKeys = new List<InventoryKey>();
            foreach (StockCoreRow row in toolKeys.StockCore.Rows)
            {
                var inventoryKey = new InventoryKey
                {
                    ItemId = row.itemId,
                    EntityId = row.entityId,
                    OwnerId = row.ownerId,
                    PersonalIssue = row.personalIssue
                };

                if (!row.IsstatusCodeIdNull())
                {
                    inventoryKey.StatusCodeId = row.statusCodeId;
                }

                if (!row.IskitIdNull())
                {
                    inventoryKey.KitId = row.kitId;
                }

                inventoryKeys.Add(inventoryKey);
            }
            keyValueParameters["inventoryKeys"] = inventoryKeys;
        }
    }
}
