/*
 * Declares kit contents reads: tool browser rows for a kit's item id, the kit contents view by kit
 * id, or the kit row for an item.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaKitContentsView
    {
        dsToolBrowserFill.ToolBrowserViewDataTable GetByKitId(Guid itemIdOfKit);
        dsKitContentsView FillByKitId(Guid kitId);
        dsKitContentsView FillKitRowByItemId(Guid itemId);
    }
}
