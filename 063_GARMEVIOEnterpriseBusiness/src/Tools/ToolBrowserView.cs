/*
 * Wraps the tool browser query. Get merges the adapter's rows for a criteria object into the held
 * table, while GetCurrentKey and GetQuantity query the adapter directly without touching that
 * table. The static GetQuantityIn and GetQuantityOut build criteria for a master item, check the
 * master's item type through Masters, run a fresh view and sum its quantity column.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Enterprise.Data.Interfaces.Stock;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;



namespace GARMEVIO.Enterprise.Business.Tools
{
    public class ToolBrowserView
    {
        #region Fields (2) 

        private readonly dsToolBrowserFill _data;
        private readonly IToolBrowserViewAdapter _adapter;

        #endregion Fields 

        #region Constructors (1) 

        public ToolBrowserView()
        {
            _data = new dsToolBrowserFill();
            _adapter = Ioc.Resolve<IToolBrowserViewAdapter>();
        }

        #endregion Constructors 

        #region Properties (2) 

        public dsToolBrowserFill Data { get { return _data; } }
        public dsToolBrowserFill.ToolBrowserViewDataTable DataTable { get { return _data.ToolBrowserView; } }

        #endregion Properties 

        #region Methods (4) 

        // Public Methods (4) 

        public void Get(ToolBrowserCriteria criteria)
        {
            // Merge adds to what the table already holds, so calling Get again with other criteria
            // keeps the earlier rows instead of replacing them.
            _data.ToolBrowserView.Merge(_adapter.Get(criteria));
        }

        public InventoryKey GetCurrentKey(Guid uniqueItemId)
        {
            var table = _adapter.Get(new ToolBrowserCriteria { IncludeKitContents = true, ItemIds = new List<Guid> { uniqueItemId } });
            // Only the first row is used; an id with no row throws at Rows[0].
            var row = (dsToolBrowserFill.ToolBrowserViewRow) table.Rows[0];
            InventoryKey key;
            // Null kit and item status columns become null Guids; the other fields are copied
            // directly.
            return key = new InventoryKey { EntityId = row.assignedToId, ItemId = row.itemId, OwnerId = row.ownerId, KitId = row.IskitIdNull() ? (Guid?)null : row.kitId, PersonalIssue = row.personalIssue, StatusCodeId = row.IsitemStatusIdNull() ? (Guid?) null : row.itemStatusId };
        }

        public int GetQuantity(Asset asset)
        {
            return _adapter.GetQuantity(asset);
        }
        public static int GetQuantityIn(Guid masterId, Guid stockpointId)
        {
            var cri = new ToolBrowserCriteria();
            cri.FilterBasedOnCurrentStockpoint = true;
            cri.AssignedToId = stockpointId;
            cri.MasterId = masterId;
            cri.IncludeKitContents = true;

            // check if mateiral or tool
            var master = new GARMEVIO.Enterprise.Business.Master.Masters();
            master.GetMaster(masterId);
            // No master row gives 0 rather than an exception.
            if (master.DataTable.Rows.Count == 0)
            {
                return 0;
            }

            // Item type "M" marks a material; any other value is treated as a tool.
            cri.IsMaterial = (master.DataTable[0].itemType == "M");

            var view = new ToolBrowserView();
            view.Get(cri);
            if (view.DataTable.Count == 0)
            {
                return 0;
            }
            // SUM over rows whose quantities are all null gives DBNull, not null.
            var qty = view.DataTable.Compute(" SUM (quantity) ", "");
            if (qty == null || qty == DBNull.Value)
            {
                return 0;
            }
            // Example: quantities 2, 3 and null sum to 5, since Compute skips nulls; the sum is
            // then parsed back from its text form.
            return int.Parse(qty.ToString());
        }
        public static int GetQuantityOut(Guid masterId)
        {
            var master = new Master.Masters();
            master.GetMaster(masterId);
            
            // Unlike GetQuantityIn, a missing master is not turned into 0: DataTable[0] throws on
            // an empty table.
            if (master.DataTable[0].itemType == "M")
            {
                throw new ArgumentException("Quantity OUT is not defined for materials");
            }

            var cri = new ToolBrowserCriteria();
            cri.FilterBasedOnCurrentStockpoint = true;
            cri.MasterId = masterId;
            cri.IncludeKitContents = true;
            // if you don't know where it is - then it stands to reason someone else might not know either
            // or they might not have had a chance to check it in yet
            cri.NotAssignedToId = TWUser.Instance.CurrentStockpointId;

            var view = new ToolBrowserView();
            // Counts items of this master, kit contents included, that are assigned anywhere
            // except the user's current stockpoint.
            view.Get(cri);

            if (view.DataTable.Count == 0)
            {
                return 0;
            }

            var qty = view.DataTable.Compute(" SUM(quantity) ", "");
            // Same DBNull case as in GetQuantityIn.
            if (qty == null || qty == DBNull.Value)
            {
                return 0;
            }
            return int.Parse(qty.ToString());
        }

        #endregion Methods 
    }
}
