/*
 * Reads transaction views through an adapter resolved when the instance is created, either for one
 * inventory key or for a single id. Both overloads return whatever list the adapter gives.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Business
{
    public class InventoryTransactionView
    {
        private readonly IInventoryTransactionViewAdapter _adapter;

        public InventoryTransactionView()
        {
            _adapter = Ioc.Resolve<IInventoryTransactionViewAdapter>();
        }

        public List<TransactionView> GetBy(InventoryKey key)
        {
            return _adapter.GetBy(key);
        }

        public List<TransactionView> GetBy(Guid id) {
            return _adapter.GetBy(id);
        }
    }
}
