/*
 * BindMe binds the manufacturer list and the description list, and the description list is
 * searched through a provider that keeps only the current kind's descriptions. The owner calls
 * ApplyState to fill the inputs from its MasterRow, LatchInputs to copy them back before saving,
 * and ResetPhotoBox to clear the photo's modified mark. ModelImage and ImageDeleted carry a photo
 * change from LatchInputs to the saving code, and ApplyState resets both. DisplayAs and the two
 * colour properties all go through ApplyColor, which paints the header strip and the photo border.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.ImageCache;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// The fields of a model (number, description, category, manufacturer, model, part number,
    /// UPC, specifications, inactive, photo) on the tool and material model screens. They are shown
    /// from the owner's MasterRow by ApplyState and written back by LatchInputs; the photo is
    /// handed over through ModelImage / ImageDeleted. While a new model is entered, a
    /// manufacturer and model that match exactly one stored model raise UniqueMasterFound with the
    /// owner's MasterRow set to that model.
    /// </summary>
    public class ctrMasterFields : TWUserControl, IDetailSubControl
    {
        public delegate void UniqueMasterFoundHandler(object sender, Guid masterId);

        public event UniqueMasterFoundHandler UniqueMasterFound;

        public ListSearchComboBox clpCategory;
        private ListSearchComboBox cbxDescription;
        private ListSearchComboBox cbxManufacturer;
        private TextBox tbxMasterNumber;
        private TextBox tbxModel;
        private TextBox tbxPartNumber;
        private TextBox tbxUpc;
        private TextBox tbxSpecifications;
        private CheckBox cbxInactive;
        private ctrPhotoBox photoBox;
        private Label lblHeader;
        private AssetKind _displayAs = AssetKind.Tool;
        /// <summary>
        /// These default colours stay in use until a caller sets ToolColor or MaterialColor.
        /// </summary>
        private Color _toolColor = Color.FromArgb(244, 182, 74);
        private Color _materialColor = Color.FromArgb(202, 101, 0);

        public ctrMasterFields()
        {
            InitializeComponent();
            // ApplyColor runs after InitializeComponent, because it returns early while lblHeader
            // is still null.
            ApplyColor();
        }

        public IItemDetail Owner { get; set; }

        /// <summary>
        /// LookForExistingModel searches for a matching stored model only while this is true.
        /// </summary>
        public bool NewModel { get; set; }

        /// <summary>
        /// A photo to store for the model at the next save; null when there is none.
        /// </summary>
        public Image ModelImage { get; set; }

        /// <summary>
        /// The stored photo is to be removed at the next save.
        /// </summary>
        public bool ImageDeleted { get; set; }

        /// <summary>
        /// KindDescriptions reads this at each description search, so a change takes effect on the
        /// next search without rebinding. Any kind other than Materials is treated as a tool.
        /// </summary>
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

        public override void BindMe()
        {
            base.BindMe();
            cbxManufacturer.ListType = ListType.Manufacturers;
            BindDescriptions();
        }

        public void BindDescriptions()
        {
            cbxDescription.ListType = ListType.Descriptions;
            cbxDescription.SearchProvider = new KindDescriptions(this);
        }

        /// <summary>The descriptions of the model's kind, of those the list service finds (it answers tools' and materials' alike).</summary>
        private sealed class KindDescriptions : Business.Lists.Share.ListSearchProvider
        {
            private readonly ctrMasterFields _owner;

            public KindDescriptions(ctrMasterFields owner) : base(ListType.Descriptions)
            {
                _owner = owner;
            }

            public override System.Collections.Generic.List<GARMEVIO.Enterprise.Share.TWKeyValuePair> Search(string query, bool isGlobal = false)
            {
                var descriptions = new Business.Description();
                descriptions.GetAllDescriptions(true);
                // Loads all descriptions and splits them by kind, then keeps only those entries
                // from the base search whose value is one of that kind's descriptionIds. For
                // example, with DisplayAs set to Tool, a query that matches one tool description
                // and one material description returns only the tool one.
                var kind = _owner.DisplayAs == AssetKind.Materials ? descriptions.GetMaterialDescriptions() : descriptions.GetToolDescriptions();
                var ids = new System.Collections.Generic.HashSet<Guid>(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DataRowView>(kind), r => (Guid)r["descriptionId"]));
                return base.Search(query, isGlobal).FindAll(kvp => ids.Contains(kvp.Value));
            }
        }

        /// <summary>
        /// The box that shows a changed list reads its chosen entry again, so an entry changed in
        /// the Lists tab shows as the list now holds it; new entries are found by its next search.
        /// </summary>
        public void ListChanged(ListType recordType)
        {
            foreach (var box in new[] { cbxDescription, cbxManufacturer, clpCategory })
            {
                if (box.ListType == recordType && box.SelectedId is Guid id)
                {
                    // The id taken by the pattern match is restored after the clear, so the same
                    // entry stays chosen.
                    box.ClearItemsAndSelection(false);
                    box.SelectedId = id;
                }
            }
        }

        /// <summary>
        /// Shows the owner's model; a stored model (existing) shows its photo, a new one none.
        /// </summary>
        public void ApplyState(bool existing)
        {
            // With no owner or no master row, the inputs keep whatever they showed before.
            var row = Owner?.MasterRow;
            if (row == null)
            {
                return;
            }

            tbxMasterNumber.Text = Field(row, "masterNumber");
            cbxDescription.SelectedId = Id(row, "descriptionId");
            clpCategory.SelectedId = Id(row, "categoryId");
            cbxManufacturer.SelectedId = Id(row, "manufacturerId");
            tbxModel.Text = Field(row, "model");
            tbxPartNumber.Text = Field(row, "manufacturerPartNumber");
            tbxUpc.Text = Field(row, "upc");
            tbxSpecifications.Text = Field(row, "specifications");
            cbxInactive.Checked = !row.IsNull("inactive") && (bool)row["inactive"];

            // The pending photo change is reset on every load, so a photo picked for an earlier
            // model is not saved with this one.
            ModelImage = null;
            ImageDeleted = false;
            if (existing)
            {
                // The photo is loaded from the URL that Masters builds for the user's organisation
                // and the model's masterId.
                photoBox.LoadImage(new Masters().GetModelImageUrl(UserInfo.OrgId, row.masterId));
            }
            else
            {
                photoBox.ClearImage();
            }
        }

        /// <summary>
        /// Writes the fields into the owner's MasterRow and takes over a changed photo.
        /// </summary>
        public void LatchInputs()
        {
            var row = Owner?.MasterRow;
            if (row == null)
            {
                return;
            }

            row["masterNumber"] = tbxMasterNumber.Text.Trim();
            // The cast to object lets ?? fall back to DBNull.Value when nothing is selected, so
            // the column is set to null.
            row["descriptionId"] = (object)cbxDescription.SelectedId ?? DBNull.Value;
            row["categoryId"] = (object)clpCategory.SelectedId ?? DBNull.Value;
            row["manufacturerId"] = (object)cbxManufacturer.SelectedId ?? DBNull.Value;
            row["model"] = tbxModel.Text.Trim();
            row["manufacturerPartNumber"] = tbxPartNumber.Text.Trim();
            row["upc"] = tbxUpc.Text.Trim();
            row["specifications"] = tbxSpecifications.Text;
            row["inactive"] = cbxInactive.Checked;

            // An unmodified photo box leaves ModelImage and ImageDeleted as they were. A cleared
            // picture, or the cache's default image, counts as removal; any other picture becomes
            // the image to store.
            if (photoBox.Modified)
            {
                var image = photoBox.pbxPhoto.Image;
                if (image == null || image == ImageCache.Instance.DefaultImage)
                {
                    ImageDeleted = true;
                }
                else
                {
                    ModelImage = image;
                }
            }
        }

        public void ResetPhotoBox()
        {
            // Clears the modified mark, so the next LatchInputs treats the current picture as
            // unchanged until the user changes it again.
            photoBox.ResetModified();
        }

        public void Validate(Validator validator)
        {
            // The model number must be filled, and a description and a category must be chosen.
            // The manufacturer, the model and the remaining fields are not checked here.
            validator.IsString(tbxMasterNumber);
            validator.IsValueSelected(cbxDescription);
            validator.IsValueSelected(clpCategory);
        }

        private void LookForExistingModel()
        {
            // Searches only for a new model that has a manufacturer chosen and a non-blank model.
            // It runs when the manufacturer changes and when the model box loses focus.
            if (!NewModel || Owner == null || !cbxManufacturer.SelectedId.HasValue || tbxModel.Text.Trim().Length == 0)
            {
                return;
            }

            var masters = new Masters();
            masters.GetMasterByKeyCriteria(DisplayAs, cbxManufacturer.SelectedId, tbxModel.Text.Trim(), null, null, null);
            // No match, or more than one match, leaves the owner's row untouched. For example, two
            // stored models with the same manufacturer and model text raise no event.
            if (masters.DataTable.Rows.Count != 1)
            {
                return;
            }

            // The row is swapped in before the event is raised, so handlers find the owner already
            // pointing at the found model.
            Owner.MasterRow = masters.DataTable[0];
            UniqueMasterFound?.Invoke(this, masters.DataTable[0].masterId);
        }

        private static string Field(DataRow row, string column)
        {
            return row.IsNull(column) ? string.Empty : row[column].ToString();
        }

        private static Guid? Id(DataRow row, string column)
        {
            return row.IsNull(column) ? (Guid?)null : (Guid)row[column];
        }

        private void ApplyColor()
        {
            if (lblHeader == null)
            {
                return;
            }
            // The header strip's colour is reused for the photo border, so both follow the kind.
            lblHeader.BackColor = _displayAs == AssetKind.Materials ? _materialColor : _toolColor;
            photoBox.BorderColor = lblHeader.BackColor;
        }

        private static Label Caption(string text, int top, int left = 8)
        {
            // Each label sits 3 pixels below the given top so that it lines up with the input
            // beside it. The left edge defaults to 8.
            return new Label { Text = text, AutoSize = true, Location = new Point(left, top + 3) };
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.tbxMasterNumber = new TextBox();
            this.cbxDescription = new ListSearchComboBox();
            this.clpCategory = new ListSearchComboBox();
            this.cbxManufacturer = new ListSearchComboBox();
            this.tbxModel = new TextBox();
            this.tbxPartNumber = new TextBox();
            this.tbxUpc = new TextBox();
            this.tbxSpecifications = new TextBox();
            this.cbxInactive = new CheckBox();
            this.photoBox = new ctrPhotoBox();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(784, 6);
            // 
            // fields
            // 
            this.tbxMasterNumber.Location = new Point(130, 14);
            this.tbxMasterNumber.Name = "tbxMasterNumber";
            this.tbxMasterNumber.Size = new Size(250, 20);
            this.cbxDescription.Location = new Point(130, 40);
            this.cbxDescription.Name = "cbxDescription";
            this.cbxDescription.Size = new Size(250, 21);
            this.clpCategory.Location = new Point(130, 66);
            this.clpCategory.Name = "clpCategory";
            this.clpCategory.Size = new Size(250, 21);
            this.cbxManufacturer.Location = new Point(130, 92);
            this.cbxManufacturer.Name = "cbxManufacturer";
            this.cbxManufacturer.Size = new Size(250, 21);
            this.cbxManufacturer.SelectedIdChanged += (s, e) => LookForExistingModel();
            this.tbxModel.Location = new Point(130, 118);
            this.tbxModel.Name = "tbxModel";
            this.tbxModel.Size = new Size(250, 20);
            this.tbxModel.Leave += (s, e) => LookForExistingModel();
            this.tbxPartNumber.Location = new Point(130, 144);
            this.tbxPartNumber.Name = "tbxPartNumber";
            this.tbxPartNumber.Size = new Size(250, 20);
            this.tbxUpc.Location = new Point(130, 170);
            this.tbxUpc.Name = "tbxUpc";
            this.tbxUpc.Size = new Size(250, 20);
            this.tbxSpecifications.Location = new Point(400, 170);
            this.tbxSpecifications.Multiline = true;
            this.tbxSpecifications.Name = "tbxSpecifications";
            this.tbxSpecifications.Size = new Size(370, 40);
            this.cbxInactive.AutoSize = true;
            this.cbxInactive.Location = new Point(130, 196);
            this.cbxInactive.Name = "cbxInactive";
            this.cbxInactive.Text = "Inactive";
            this.photoBox.Location = new Point(400, 14);
            this.photoBox.Name = "photoBox";
            this.photoBox.Size = new Size(150, 150);
            // 
            // ctrMasterFields
            // 
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(Caption("Model Number:", 14));
            this.Controls.Add(this.tbxMasterNumber);
            this.Controls.Add(Caption("Description:", 40));
            this.Controls.Add(this.cbxDescription);
            this.Controls.Add(Caption("Category:", 66));
            this.Controls.Add(this.clpCategory);
            this.Controls.Add(Caption("Manufacturer:", 92));
            this.Controls.Add(this.cbxManufacturer);
            this.Controls.Add(Caption("Model:", 118));
            this.Controls.Add(this.tbxModel);
            this.Controls.Add(Caption("Part Number:", 144));
            this.Controls.Add(this.tbxPartNumber);
            this.Controls.Add(Caption("UPC:", 170));
            this.Controls.Add(this.tbxUpc);
            this.Controls.Add(Caption("Specifications:", 150, 400));
            this.Controls.Add(this.tbxSpecifications);
            this.Controls.Add(this.cbxInactive);
            this.Controls.Add(this.photoBox);
            this.Name = "ctrMasterFields";
            this.Size = new Size(784, 230);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
