/*
 * Returns a list of adjustment view models for one Guid.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IInventoryAdjustmentViewAdapter
    {
        List<AdjustmentView> GetBy(Guid id);
    }
}
