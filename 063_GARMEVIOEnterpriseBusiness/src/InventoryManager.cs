/*
 * Sends a list of item ids through the IInventoryManagerAdapter, which is resolved from Ioc on
 * every call.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using System;

namespace GARMEVIO.Enterprise.Business
{
    public class InventoryManager
    {
        public void SendItems(List<Guid> itemIds)
        {
            Ioc.Resolve<IInventoryManagerAdapter>().SendItems(itemIds);
        }
    }
}
