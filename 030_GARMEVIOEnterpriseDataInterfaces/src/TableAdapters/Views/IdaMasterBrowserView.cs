/*
 * Declares master browser fills filtered by optional asset kind, category and manufacturer; the
 * second variant adds vendor information for an optional current stockpoint.
 */
using System;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaMasterBrowserView
    {
        dsMasterBrowserFill GetMastersView(AssetKind? type, Guid? categoryId, Guid? manufacturerId);
        dsMasterBrowserFill GetMastersViewWithVendorInfo(Guid? currentStockpointId, AssetKind? type, Guid? categoryId, Guid? manufacturerId);
    }
}
