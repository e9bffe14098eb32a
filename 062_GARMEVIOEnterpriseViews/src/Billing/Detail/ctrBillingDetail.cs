/*
 * Fetches the detail view of one billing entry by its recordId during construction and shows the
 * first table in a grid whose cells cannot be edited.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.Detail
{
    /// <summary>
    /// Read-only detail of the billing entry behind a browser row: the transaction lines the entry
    /// was calculated from.
    /// </summary>
    public class ctrBillingDetail : TWUserControl
    {
        private UltraGrid grdDetail;
        private Button btnClose;

        public ctrBillingDetail(dsBillingBrowserView.BillingBrowserViewRow entry)
        {
            InitializeComponent();
            var billing = new GARMEVIO.Enterprise.Business.Billing.Billing();
            dsBillingEntryDetailView detail = billing.GetBillingDetailView(entry.recordId);
            // A detail data set with no tables leaves the grid without a data source, so it stays
            // empty.
            grdDetail.DataSource = detail.Tables.Count > 0 ? detail.Tables[0] : null;
        }

        private void InitializeComponent()
        {
            this.grdDetail = new UltraGrid();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // grdDetail
            // 
            this.grdDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetail.Location = new Point(3, 3);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new Size(694, 405);
            this.grdDetail.TabIndex = 0;
            this.grdDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(622, 414);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += (s, e) => DismissDialog();
            // 
            // ctrBillingDetail
            // 
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.btnClose);
            this.Name = "ctrBillingDetail";
            this.Size = new Size(700, 440);
            this.ResumeLayout(false);
        }
    }
}
