/*
 * Shows one model, looked up by masterId through MasterView, and keeps the id and the work item so
 * the number link can open that model later. LoadMaster fills the labels from the first row found,
 * or clears them when nothing is found. ClearDisplay empties the labels and drops the id, so the
 * link does nothing. DisplayAs and the two colour properties go through ApplyColor, which sets the
 * header's colour and caption text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Item.WorkItems;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// Read-only heading of an item screen: the model the item belongs to (number, description,
    /// manufacturer, model, category). Its header is coloured as a tool or a material; clicking
    /// the model number opens the model.
    /// </summary>
    public class ctrMasterSummary : UserControl
    {
        private Guid? _masterId;
        private IItemDetailWorkItem _workItem;
        private AssetKind _displayAs = AssetKind.Tool;
        private Color _toolColor = Color.FromArgb(244, 182, 74);
        private Color _materialColor = Color.FromArgb(202, 101, 0);
        private Label lblHeader;
        private LinkLabel lnkMasterNumber;
        private Label lblDescription;
        private Label lblManufacturer;
        private Label lblModel;
        private Label lblCategory;

        public ctrMasterSummary()
        {
            InitializeComponent();
            ApplyColor();
        }

        public AssetKind DisplayAs
        {
            get { return _displayAs; }
            set { _displayAs = value; ApplyColor(); }
        }

        public Color ToolColor
        {
            get { return _toolColor; }
            set { _toolColor = value; ApplyColor(); }
        }

        public Color MaterialColor
        {
            get { return _materialColor; }
            set { _materialColor = value; ApplyColor(); }
        }

        public void LoadMaster(Guid masterId, IItemDetailWorkItem workItem)
        {
            // The work item is kept even when the lookup finds nothing; the cleared id still keeps
            // the link from doing anything.
            _workItem = workItem;
            var view = new MasterView();
            view.GetByMasterId(masterId);
            if (view.DataTable.Rows.Count == 0)
            {
                // An unknown masterId blanks every label, prefixes included, and clears the stored
                // id.
                ClearDisplay();
                return;
            }

            var row = view.DataTable[0];
            _masterId = masterId;
            lnkMasterNumber.Text = Field(row, "masterNumber");
            lblDescription.Text = Field(row, "description");
            // A label with no value still shows its prefix; for example, a null manufacturer shows
            // "Manufacturer: ".
            lblManufacturer.Text = "Manufacturer: " + Field(row, "manufacturer");
            lblModel.Text = "Model: " + Field(row, "model");
            lblCategory.Text = "Category: " + Field(row, "category");
        }

        public void ClearDisplay()
        {
            _masterId = null;
            lnkMasterNumber.Text = string.Empty;
            lblDescription.Text = string.Empty;
            lblManufacturer.Text = string.Empty;
            lblModel.Text = string.Empty;
            lblCategory.Text = string.Empty;
        }

        private static string Field(System.Data.DataRow row, string column)
        {
            return row.IsNull(column) ? string.Empty : row[column].ToString();
        }

        private void ApplyColor()
        {
            // Guards against a header that has not been created yet. The constructor applies the
            // colour again once the controls exist.
            if (lblHeader == null)
            {
                return;
            }
            lblHeader.BackColor = _displayAs == AssetKind.Materials ? _materialColor : _toolColor;
            // Any kind other than Materials is captioned and coloured as a tool.
            lblHeader.Text = _displayAs == AssetKind.Materials ? "Material Model" : "Tool Model";
        }

        private void OpenMaster()
        {
            // Does nothing before a model has been loaded, or when there is no work item.
            if (_masterId.HasValue && _workItem != null)
            {
                _workItem.ShowMasterDetail(_masterId.Value, true);
            }
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.lnkMasterNumber = new LinkLabel();
            this.lblDescription = new Label();
            this.lblManufacturer = new Label();
            this.lblModel = new Label();
            this.lblCategory = new Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(698, 20);
            // 
            // lnkMasterNumber
            // 
            this.lnkMasterNumber.AutoSize = true;
            this.lnkMasterNumber.Location = new Point(8, 28);
            this.lnkMasterNumber.Name = "lnkMasterNumber";
            this.lnkMasterNumber.LinkClicked += (s, e) => OpenMaster();
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(8, 50);
            this.lblDescription.Name = "lblDescription";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Location = new Point(8, 72);
            this.lblManufacturer.Name = "lblManufacturer";
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new Point(8, 94);
            this.lblModel.Name = "lblModel";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new Point(8, 116);
            this.lblCategory.Name = "lblCategory";
            // 
            // ctrMasterSummary
            // 
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lnkMasterNumber);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblCategory);
            this.Name = "ctrMasterSummary";
            this.Size = new Size(698, 138);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
