/*
 * Creates Inventory Stock records at the current user's stock point for a batch of master ids and
 * builds a summary message for the user. Stock passes three counters by ref into
 * StockService.Stock once per id, so they accumulate across the loop. The created count is
 * whatever those counters do not account for.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsToolBrowserFill;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Views.Tools
{
    class MasterCommon
    {
        public static void Stock(List<Guid> masterIds, ref string message, ref int numCreated)
        {
            int existed=0;
            int uniquelyTracked = 0;
            int noItems = 0;
            // The same flag value is used for every id in the batch.
            var includeLocation = Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false);

            foreach (var masterId in masterIds)
            {
                StockService.Stock(masterId, TWUser.Instance.CurrentStockpointId, ref existed, ref uniquelyTracked, ref noItems, includeLocation);
            }
            // Example: 5 ids with 2 existing and 1 without items give numAttempted 3 and
            // numCreated 2.
            var numAttempted = existed + uniquelyTracked + noItems;
            numCreated = masterIds.Count - numAttempted;
            message = "";
            if (numCreated > 0)
            {
                message = message + numCreated + " new Inventory Stock record(s) created at this stock location.\r\n\r\n";
            }
            // When every id produced a record, the message holds only the created line. With an
            // empty list it stays empty.
            if (numAttempted == 0)
            {
                return;
            }
            message = message + "Some Inventory Stock record(s) were NOT created because:\r\n";
            if(existed > 0)
            {
                message = message + existed + "  already exist for your current stock location.\r\n";
            }
            if (uniquelyTracked > 0)
            {
                message = message + uniquelyTracked + "  not necessary for uniquely tracked assets.\r\n";
            }
            if (noItems > 0)
            {
                message = message + noItems + "  do not have any items created.\r\n";
            }

        }


    } //end class
} //end namespace
