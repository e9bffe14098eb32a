using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Service;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// Lists the service events of a model so that some can be copied to one of its items; OK
    /// leaves the chosen events in SelectedServiceEvents.
    /// </summary>
    public partial class ctrServicePlanChooser : Form
    {
        private readonly ServiceEventsView _modelEvents = new ServiceEventsView();

        public ctrServicePlanChooser(Guid masterId)
        {
            InitializeComponent();
            SelectedServiceEvents = new ServiceEventsView();
            _modelEvents.GetBy(masterId, null);
            eventsGrid.DataSource = _modelEvents.DataTable;
            foreach (UltraGridColumn column in eventsGrid.DisplayLayout.Bands[0].Columns)
            {
                column.Hidden = column.Key.EndsWith("Id");
            }
        }

        public ServiceEventsView SelectedServiceEvents { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectedServiceEvents.DataTable.Clear();
            foreach (UltraGridRow row in eventsGrid.Selected.Rows)
            {
                SelectedServiceEvents.DataTable.ImportRow(((DataRowView)row.ListObject).Row);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
