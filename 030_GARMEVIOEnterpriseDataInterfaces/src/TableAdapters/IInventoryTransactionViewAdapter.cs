/*
 * Returns transaction view lists through an overloaded GetBy that selects either by InventoryKey
 * or by a single Guid.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IInventoryTransactionViewAdapter
    {
        List<TransactionView> GetBy(InventoryKey key);

        List<TransactionView> GetBy(Guid id);
    }
}
