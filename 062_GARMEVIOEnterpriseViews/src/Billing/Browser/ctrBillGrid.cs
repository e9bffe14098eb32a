/*
 * Hosts one Infragistics grid, whose columns and styling come from the designer file, and exposes
 * it through Grid. When the control loads, it sorts the grid on costCenter, costCode and
 * startTime, puts an image on the hold column's header, and adds a value list named "imageList"
 * with one pictured item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share.Icons;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Views.Properties;
using Infragistics.Win;

namespace GARMEVIO.Enterprise.Views.Billing.Browser
{
  public partial class ctrBillGrid : UserControl
  {
    #region Properties
    public UltraGrid Grid { get { return ultraGridBrowser; } }
    public UltraGrid ultraGridBrowser;
    #endregion

    #region Constructor
    public ctrBillGrid()
    {
      InitializeComponent();
    }
    #endregion

    #region Methods
    #region Ultra Grid
    #region Events
    private void ultraGridBrowser_InitializeRow(object sender, InitializeRowEventArgs e)
    {
    }
    #endregion
    #endregion
    #endregion

    private void ctrBillGrid_Load(object sender, EventArgs e)
    {
      ultraGridBrowser.Sort(new Dictionary<string, SortIndicator>() { { "costCenter", SortIndicator.Ascending }, { "costCode", SortIndicator.Ascending }, { "startTime", SortIndicator.Ascending } });
      // The designer gives the hold column an empty header caption, so this image is the only
      // visible mark on that header.
      ultraGridBrowser.DisplayLayout.Bands[0].Columns["hold"].Header.Appearance.Image =Resources.Symbol_Stop;

      var list = ultraGridBrowser.DisplayLayout.ValueLists.Add("imageList");
      // With this style, items show their data value next to their picture rather than their
      // display text.
      list.DisplayStyle = ValueListDisplayStyle.DataValueAndPicture;
      ValueListItem VLitem =  list.ValueListItems.Add(1, "hold");
      VLitem.Appearance.Image = toolBarIcons.Symbol_Security;
    }
  }
}
