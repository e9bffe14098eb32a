/*
 * Enriches a meter-exception report with tool-browser data. PostProcess reads the item id, meter
 * interval and last reading from the report's first table into a dictionary keyed by item id. It
 * then searches the browser for those items as tools at the current stockpoint. Next it adds
 * lastReading, meterInterval and daysOverdue columns to the browser table and fills them from the
 * dictionary. The result is the browser's DataSet, not the input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Reporting;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share.Data;

namespace GARMEVIO.Enterprise.Data
{
    public class ToolMeterExceptionReportAdapter : IToolMeterExceptionReportAdapter
    {
        private readonly ToolBrowserViewAdapter _browser;

        public ToolMeterExceptionReportAdapter(ToolBrowserViewAdapter browser)
        {
            _browser = browser;
        }

        public DataSet PostProcess(DataSet data)
        {
            // A dataset with no tables, or whose first table has no rows, is returned unchanged,
            // and the browser is not queried.
            if (data.Tables.Count == 0) return data;
            if (data.Tables[0].Rows.Count == 0) return data;

            var items = Convert(data);
            var criteria = BuildCriteria();
            criteria.ItemIds.AddRange(items.Keys);

            var view = _browser.Get(criteria);
            view.Columns.Add("lastReading", typeof(DateTime));
            view.Columns.Add("meterInterval", typeof(int));
            view.Columns.Add("daysOverdue", typeof(int));

            foreach( GARMEVIO.Enterprise.Models.DataSets.Views.dsToolBrowserFill.ToolBrowserViewRow row in view )
            {
                // The dictionary indexer throws KeyNotFoundException for an itemId that was not
                // among the report rows.
                var item = items[row.itemId];
                row["meterInterval"] = item.MeterInterval;

                // With no last reading, the lastReading and daysOverdue cells stay DBNull.
                if( item.LastReading != null )
                {
                    row["lastReading"] = item.LastReading;
                    // Example: a reading 10.2 days old gives Ceiling 11; with a 7-day interval,
                    // daysOverdue is 4. An item still within its interval gets a negative value.
                    var days = Math.Ceiling((DateTime.Now - item.LastReading.Value).TotalDays);
                    row["daysOverdue"] = days - item.MeterInterval;
               }
            }

            return view.DataSet;
        }

        /// <summary>
        /// Searches tools only, filters to the current stockpoint, includes kit contents and leaves
        /// out lost-and-found.
        /// </summary>
        private static ToolBrowserCriteria BuildCriteria()
        {
            return new ToolBrowserCriteria()
            {
                FilterBasedOnCurrentStockpoint = true,
                IncludeKitContents = true,
                IncludeLostFound = false,
                AssetTypes = AssetType.Tools,
            };
        }

        private static Dictionary<Guid, MeterException> Convert(DataSet ds)
        {
            var ret = new Dictionary<Guid, MeterException>();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var smartRow = new SmartRow(row);
                var item = new MeterException
                {
                    ItemId = smartRow.AsGuid("itemId"),
                    MeterInterval = smartRow.AsInt("meterInterval"),
                    LastReading = smartRow.AsNDateTime("lastReading")
                };
                // Add throws ArgumentException if two report rows share an itemId.
                ret.Add(item.ItemId, item);
            }

            return ret;
        }

        private class MeterException
        {
            public Guid ItemId;
            public int MeterInterval;
            public DateTime? LastReading;
        }
    }
}
