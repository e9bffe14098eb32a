/*
 * Reads and writes the per-stockpoint settings of a master: bin, last cost and date, vendor, and
 * stock levels. Each setter does nothing when no record exists and the new value is empty;
 * otherwise Ensure inserts a record stamped with the current user's org, entity and description,
 * and the value is written. GetQuantityToOrder combines the target level with counts from
 * ToolBrowserView and StockpointCountManager.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Business.Tools;
using System;

namespace GARMEVIO.Enterprise.Business
{
    public class StockpointData
    {
        #region Property

        public dsStockpointData.StockpointDataDataTable DataTable
        {
            get { return _data.StockpointData; }
        }

        #endregion  

        #region Private Variable

        private readonly dsStockpointData _data;
        /// <summary>
        /// Both adapter fields are resolved from IDaStockpointData independently; _adapter handles
        /// fill and delete, _daAdapter the per-field reads and writes.
        /// </summary>
        private readonly IDaStockpointData _adapter;
        private readonly IDaStockpointData _daAdapter;

        #endregion

        #region Public Procedures

        public StockpointData()
        {
            _data = new dsStockpointData();
            _adapter = Ioc.Resolve<IDaStockpointData>();
            _daAdapter = Ioc.Resolve<IDaStockpointData>();
        }

        public int Delete(Guid stockpointId, Guid masterId)
        {
            return _adapter.DeleteStockpointDataByMasterId(stockpointId, masterId);
        }

        public int? GetQuantityToOrder(Guid stockpointId, Guid masterId)
        {
            int? targetLevel = _daAdapter.GetTargetLevel(stockpointId, masterId);
            int quantityIn = ToolBrowserView.GetQuantityIn(masterId, stockpointId);
            int netQuantityOnOrder = StockpointCountManager.NetQuantityOnOrder(stockpointId, masterId);

            // Lifted arithmetic: a null target level makes toOrder null, the comparison is then
            // false, and null is returned.
            int? toOrder = targetLevel - quantityIn -  netQuantityOnOrder;
            // Results of 1 or less are raised to 1. Example: target 10, quantity in 4, on order 3
            // gives 3; target 10, in 8, on order 3 gives -1, returned as 1.
            if (toOrder <= 1)
            {
                return 1;
            }
            return toOrder;
        }

        public void GetStockpointData(Guid stockpointId, Guid masterId)
        {
            _adapter.Fill(_data.StockpointData, stockpointId, masterId);
        }

        public Guid? GetVendorId(Guid stockpointId, Guid masterId)
        {
            // Returns null without reading when no record exists.
            if (!Exists(stockpointId, masterId))
            {
                return null;
            }
            return _daAdapter.GetVendorId(stockpointId, masterId);
        }

        public void SetBinId(Guid stockpointId, Guid masterId, string binId)
        {
            // An empty bin is still written when a record exists, clearing the stored value.
            if (!Exists(stockpointId, masterId) && string.IsNullOrEmpty(binId))
            {
                return;
            }
            Ensure(stockpointId, masterId);
            _daAdapter.SetBinId(stockpointId, masterId, binId);
        }

        public void SetLastCost(Guid stockpointId, Guid masterId, decimal? lastCost)
        {
            if (!Exists(stockpointId, masterId) && !lastCost.HasValue)
            {
                return;
            }
            Ensure(stockpointId, masterId);
            _daAdapter.SetLastCost(stockpointId, masterId, lastCost);
        }

        public void SetLastCostDate(Guid stockpointId, Guid masterId, DateTime? lastCostDate)
        {
            if (!Exists(stockpointId, masterId) && !lastCostDate.HasValue)
            {
                return;
            }
            Ensure(stockpointId, masterId);
            _daAdapter.SetLastCostDate(stockpointId, masterId, lastCostDate);
        }

        public void SetStockLevels(Guid stockpointId, Guid masterId, int? lowLevel, int? targetLevel, int? highLevel, DateTime? nextCount, DateTime? lastCount)
        {
            // The skip applies only when no record exists and all five values are null; otherwise
            // all five are written, so a null value overwrites what was stored.
            if (!Exists(stockpointId, masterId) && !lowLevel.HasValue && !targetLevel.HasValue && !highLevel.HasValue && !nextCount.HasValue && !lastCount.HasValue)
            {
                return;
            }
            Ensure(stockpointId, masterId);
            _daAdapter.SetLowLevel(stockpointId, masterId, lowLevel);
            _daAdapter.SetTargetLevel(stockpointId, masterId, targetLevel);            
            _daAdapter.SetHighLevel(stockpointId, masterId, highLevel);            
            _daAdapter.SetNextCount(stockpointId, masterId, nextCount);
            _daAdapter.SetLastCount(stockpointId, masterId, lastCount);
        }

        public void SetVendorId(Guid stockpointId, Guid masterId, Guid? vendorId)
        {
            if (!Exists(stockpointId, masterId) && !vendorId.HasValue)
            {
                return;
            }
            Ensure(stockpointId, masterId);
            _daAdapter.SetVendorId(stockpointId, masterId, vendorId);
        }

        #endregion

        #region Private Procedures

        /// <summary>
        /// Costs two adapter calls when inserting: the Exists check and then the insert.
        /// </summary>
        private void Ensure(Guid stockpointId, Guid masterId)
        {
            if (!Exists(stockpointId, masterId))
            {
                _daAdapter.Insert(TWUser.Instance.OrgId, TWUser.Instance.EntityId, TWUser.Instance.Description, stockpointId, masterId);
                
            }
        }

        private bool Exists(Guid stockpointId, Guid masterId)
        {
            return _daAdapter.Exists(stockpointId, masterId);
        }

        #endregion
    }
}
