/*
 * Callback delegates for choosers: one receives selected IDs and one receives selected master
 * browser rows. The enum tells asset choosers apart from master choosers.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Share
{
    public delegate void AddItems(Guid[] itemIds);

    /// <summary>
    /// Unlike AddItems, this passes the whole selected rows, so handlers get the row data and not
    /// just the keys.
    /// </summary>
    public delegate void AddMasters(dsMasterBrowserFill.MasterBrowserViewRow[] selectedRows);

    public enum ChooserType
    {
        Assets, Masters
    }
}
