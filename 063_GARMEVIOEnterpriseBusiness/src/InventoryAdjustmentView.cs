/*
 * Reads the adjustment view rows for one id through an adapter resolved once, when the object is
 * created.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Business
{
    public class InventoryAdjustmentView
    {
        IInventoryAdjustmentViewAdapter _adapter;

        public InventoryAdjustmentView()
        {
            _adapter = Ioc.Resolve<IInventoryAdjustmentViewAdapter>();
        }

        public List<AdjustmentView> GetBy(Guid id)
        {
            return _adapter.GetBy(id);
        }
    }
}
