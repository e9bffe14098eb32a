/*
 * Edits one service request held as the single row of _requests. BindMe loads the toolbar and the
 * priority list. Then CreateNew builds a pending row, or ViewServiceRequest loads a saved row and
 * enables editing only while the request is pending. The item comes from the popup through
 * IPopUpRecipient.AddItems or from an item id given to CreateNew, and SetItem writes it into the
 * row. Save checks the item and description boxes, copies the fields into the row and calls
 * Update. Convert saves first when editing is allowed, then closes the window and hands the id to
 * the work item.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Attachments;
using GARMEVIO.Enterprise.Views.Share;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// Creates or shows one service request: the item to service, what is requested, who asked,
    /// the priority and a note. Save stores it; Convert turns it into a work order.
    /// </summary>
    [SmartPart]
    public partial class ctrServiceRequest : TWUserControl, IPopUpRecipient
    {
        public int ShowWidth = 560;
        public int ShowHeight = 330;

        private ServiceRequestsWorkItem _wi;
        private ServiceRequests _requests;
        /// <summary>
        /// Validation failures are shown through errorProvider.
        /// </summary>
        private readonly Validator _validator;

        public ctrServiceRequest()
        {
            InitializeComponent();
            _validator = new Validator(errorProvider);
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// Injected by the CompositeUI container; the item popup and the conversion both call
        /// through _wi.
        /// </summary>
        [ServiceDependency]
        public ServiceRequestsWorkItem WI
        {
            set { _wi = value; }
        }

        /// <summary>
        /// Reads row 0 of _requests, so CreateNew or ViewServiceRequest must run before any member
        /// that uses it; before that, _requests is null.
        /// </summary>
        private dsServiceRequests.ServiceRequestsRow Request
        {
            get { return _requests.DataTable[0]; }
        }

        /// <summary>
        /// Called once, when the control is created: adds the toolbar and the priority list.
        /// </summary>
        public void BindMe()
        {
            toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetServiceRequest() });
            cbxPriority.DataSource = PriorityLevels.Instance.DataTable;
            cbxPriority.DisplayMember = "name";
            // Save unboxes SelectedValue as byte, so the priorityLevelId column must hold byte
            // values or the cast throws.
            cbxPriority.ValueMember = "priorityLevelId";
        }

        public void CreateNew()
        {
            // Each call starts a new dataset, dropping any unsaved row from before.
            _requests = new ServiceRequests();
            var row = _requests.DataTable.NewServiceRequestsRow();
            row.serviceRequestId = Guid.NewGuid();
            row.organizationId = TWUser.Instance.OrgId;
            row.requestedById = TWUser.Instance.EntityId;
            // Pending status is the state that ViewServiceRequest later treats as editable.
            row.statusId = ServiceRequestStatusesView.Instance[ServiceRequestStatus.Pending].statusId;
            row.number = Ioc.Resolve<INumbers>().GetNextNumber(E.NumberType.ServiceRequestNumber);
            row.isStandalone = true;
            _requests.DataTable.AddServiceRequestsRow(row);

            tbxNumber.Text = row.number.ToString();
            tbxItem.Clear();
            tbxDescription.Clear();
            tbxNote.Clear();
            clpRequestedBy.SelectedValue = row.requestedById;
            // With an empty priority list nothing is selected, and Save then leaves
            // priorityLevelId unset.
            if (cbxPriority.Items.Count > 0) cbxPriority.SelectedIndex = 0;
            SetEditable(true);
        }

        /// <summary>
        /// A new request already tied to the item.
        /// </summary>
        public void CreateNew(Guid itemId)
        {
            CreateNew();
            var scanBox = new ScanBoxView();
            // If no scan-box row matches itemId, the item box stays empty and Save fails
            // validation until an item is picked.
            scanBox.ReturnScanBoxViewById(null, itemId, null);
            if (scanBox.DataTable.Count > 0)
                SetItem(scanBox.DataTable[0]);
        }

        public void ViewServiceRequest(Guid serviceRequestId)
        {
            _requests = new ServiceRequests();
            _requests.GetByServiceRequestId(serviceRequestId);
            var view = new ServiceRequestsView();
            view.GetByServiceRequestId(serviceRequestId);

            tbxNumber.Text = Request.IsnumberNull() ? string.Empty : Request.number.ToString();
            tbxItem.Text = view.DataTable.Count > 0 && !view.DataTable[0].IsitemDescriptionNull() ? view.DataTable[0].itemDescription : string.Empty;
            // The row stores only a description id; the text is looked up from it.
            tbxDescription.Text = Request.IsdescriptionIdNull() ? string.Empty : new Description().GetDescription(Request.descriptionId);
            tbxNote.Text = Request.IsnoteNull() ? string.Empty : Request.note;
            clpRequestedBy.SelectedValue = Request.IsrequestedByIdNull() ? (Guid?)null : Request.requestedById;
            if (!Request.IspriorityLevelIdNull()) cbxPriority.SelectedValue = Request.priorityLevelId;

            // Only a request not yet converted to a work order can be changed.
            SetEditable(Request.statusId == ServiceRequestStatusesView.Instance[ServiceRequestStatus.Pending].statusId);
        }

        void IPopUpRecipient.AddItems(dsScanBoxView data)
        {
            // Only the first returned row is used.
            if (data.ScanBoxView.Count > 0)
                SetItem(data.ScanBoxView[0]);
        }

        private void SetItem(dsScanBoxView.ScanBoxViewRow row)
        {
            Request.inventoryKey = InventoryKeys.LazyLookupKey(InventoryKeyFactory.Create(row));
            // This text also serves as proof that an item was chosen, because Save validates
            // tbxItem.
            tbxItem.Text = row.itemNumber + " " + row.description;
        }

        private void SetEditable(bool editable)
        {
            btnSelectItem.Enabled = editable;
            tbxDescription.ReadOnly = !editable;
            tbxNote.ReadOnly = !editable;
            clpRequestedBy.Enabled = editable;
            cbxPriority.Enabled = editable;
            btnSave.Enabled = editable;
        }

        private bool Save()
        {
            // Clears the marks from an earlier attempt before re-checking.
            _validator.Reset();
            _validator.IsString(tbxItem);
            _validator.IsString(tbxDescription);
            if (!_validator.AllTestsPassed)
                return false;

            // The typed text is turned into a description id through Ensure.
            Request.descriptionId = new Description().Ensure(tbxDescription.Text, E.DescriptionType.ServiceRequest);
            Request.note = tbxNote.Text;
            // A blank choice keeps the earlier value, for example the current user set by
            // CreateNew.
            if (clpRequestedBy.SelectedValue.HasValue) Request.requestedById = clpRequestedBy.SelectedValue.Value;
            if (cbxPriority.SelectedValue != null) Request.priorityLevelId = (byte)cbxPriority.SelectedValue;

            using (new WaitCursorChanger(this))
            {
                _requests.Update();
            }
            return true;
        }

        /// <summary>
        /// The request is shown in a modal window of its own (see ServiceRequestsWorkItem.Show).
        /// </summary>
        private void CloseWindow()
        {
            // Does nothing when the control is not hosted in a form.
            ParentForm?.Close();
        }

        private void btnSelectItem_Click(object sender, EventArgs e)
        {
            _wi.ShowToolBrowserPopup(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
                CloseWindow();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_01_10_01_ConvertServiceRequest":
                    // A request is saved before it is converted, so the work order can refer to it.
                    if (btnSave.Enabled && !Save())
                        return;
                    CloseWindow();
                    // _requests still holds the row after the window closes, so Request can be
                    // read here.
                    _wi.ConvertServiceRequest(Request.serviceRequestId);
                    break;
                case "Attachments":
                    var attachments = new ctrAttachments();
                    attachments.Init(Request.serviceRequestId, false);
                    attachments.ShowDialog();
                    break;
            }
        }
    }
}
