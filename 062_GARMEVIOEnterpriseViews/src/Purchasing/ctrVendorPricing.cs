/*
 * Lets a user import a vendor price file and map each imported item to an internal model. The
 * constructor loads the organisation's first price integration and its current import, which fills
 * the category list and enables the controls. Search fetches import items, all or by category,
 * keeps them in _items and binds a display copy to the grid. Editing a row's first cell triggers
 * BeforeRowUpdate, which looks up the model, matches the row back to _items by VendorNumber and
 * pushes the item with or without a model id to the service.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.Pricing;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    public partial class ctrVendorPricing : UserControl

    {
        /// <summary>
        /// Set only when the service returns at least one integration; Import refuses to run while
        /// it is null.
        /// </summary>
        PriceIntegration _integration;
        /// <summary>
        /// Current import for the integration; Search and row updates read its PriceImportId, so
        /// they expect LoadImport to have set it.
        /// </summary>
        PriceImport _import;
        private readonly Masters _masters;
        private readonly VendorPricingService _service;
        /// <summary>
        /// Placeholder put at index 0 of the category list; Search treats it, like empty text, as
        /// "all categories".
        /// </summary>
        private readonly string _defaultCategory = "Vendor Category";
        private readonly Manufacturer _manufacturers;
        List<PriceCategory> _categories;        
        /// <summary>
        /// Raw items from the last search, kept so a grid row can be traced back by VendorNumber to
        /// the full import item when it is updated.
        /// </summary>
        List<PriceImportItemRead> _items;

        public ctrVendorPricing()
        {
            InitializeComponent();
            TabOrderManager tabOrderManager = new TabOrderManager(this);
            tabOrderManager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);            

            _masters = new Masters();
            _service = new VendorPricingService();
            _manufacturers = ListItemFactory.GetListItem(ListType.Manufacturers) as Manufacturer;
            // Loads data at construction time, so the controls are enabled before the control is
            // shown if an import already exists.
            LoadIntegration(TWUser.Instance.OrgId);
        }

        /// <summary>
        /// Builds the single toolbar and its import button; the tool key must match the case in
        /// ultraToolbarsManager1_ToolClick for the button to do anything.
        /// </summary>
        public void Init()
        {
            ultraToolbarsManager1.Toolbars.Clear();
            ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                new Infragistics.Win.UltraWinToolbars.UltraToolbar("Vendor Pricing") });
            ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
               new Infragistics.Win.UltraWinToolbars.ButtonTool("sec_02_30_10_VendorImport")});

            ultraToolbarsManager1.Tools["sec_02_30_10_VendorImport"].SharedProps.Caption = "Import File";
            ultraToolbarsManager1.Tools["sec_02_30_10_VendorImport"].SharedProps.AppearancesSmall.Appearance.Image = GARMEVIO.Enterprise.Views.Share.Icons.toolBarIcons.save;
            
            ultraToolbarsManager1.Toolbars[0].Tools.AddTool("sec_02_30_10_VendorImport");
        }

        protected virtual void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys are trimmed before matching, so a key with surrounding spaces still reaches its
            // case; unknown keys are ignored.
            switch (e.Tool.Key.Trim())
            {
                case "sec_02_30_10_VendorImport":
                    Import();
                    break;                
                case "PrintAll":
                    Print();
                    break;
                case "ExportAll":
                    Export();
                    break;                
            }
        }

        void Print()
        {
        }
        void Export()
        {
        }

        void LoadIntegration(string orgId)
        {
            var integrations = _service.GetIntegrations(orgId);
            // Only the first integration in the list is used; with an empty list nothing is loaded
            // and the controls stay disabled.
            var list = (List<PriceIntegration>)Json.Deserialize(integrations, typeof(List<PriceIntegration>));
            if (list.Count > 0)
            {
                _integration = list[0];
                LoadImport();
            }
        }

        void LoadImport()
        {            
            // Asks the service for the latest import of the chosen integration; a null result
            // leaves the label, list and controls unchanged.
            string json = _service.GetCurrentImport(TWUser.Instance.OrgId, _integration.PriceIntegrationId);
            _import = (PriceImport)Json.Deserialize(json, typeof(PriceImport));
            if (_import != null)
            {
                // The stored time is converted to local time before it is shown.
                lblImport.Text = _import.ImportedOn.LocalDateTime.ToString();
                var categoryJson = _service.GetCategories(TWUser.Instance.OrgId, _import.PriceImportId);
                _categories = (List<PriceCategory>)Json.Deserialize(categoryJson, typeof(List<PriceCategory>));
                var list = new List<string>();
                foreach (var item in _categories)
                {
                    list.Add(item.Name);
                }
                // Names are sorted before the placeholder is inserted, so the placeholder always
                // stays first whatever its spelling.
                list.Sort();
                list.Insert(0, _defaultCategory);
                cbVendorCategory.DataSource = list;
                // Selecting index 0 makes the placeholder the initial choice, which Search reads
                // as "all categories".
                cbVendorCategory.SelectedIndex = 0;
                EnableForm();
            }
        }

        void EnableForm()
        {
            browserArea.Enabled = true;
            btnClear.Enabled = true;
            btnSearch.Enabled = true;
            cbVendorCategory.Enabled = true;
        }

        void Import()
        {
            if (_integration == null)
            {
                MessageBox.Show("No price integration is set up for this organisation.", "Import File", MessageBoxButtons.OK);
                return;
            }
            // The file is read as text on the client and sent whole to the service, tagged with
            // the organisation, entity, vendor and the file name without its path.
            OpenFileDialog dlg = new OpenFileDialog();
            DialogResult result = dlg.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                string file = dlg.FileName;
                string contents = System.IO.File.ReadAllText(file);                
                _service.ProcessFile(TWUser.Instance.OrgId, TWUser.Instance.EntityId, 
                    _integration.VendorId, dlg.SafeFileName, contents);
                // Reloads the current import so the date label and category list reflect the file
                // just processed.
                LoadImport();                
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string category = cbVendorCategory.Text;
            string items;
            // Both an empty box and the placeholder mean no category filter.
            if (category.Equals(string.Empty) || category.Equals(_defaultCategory))
            {
                items = _service.GetDetailedImportItems(TWUser.Instance.OrgId, _import.PriceImportId);
            }
            else
            {
                // Category is matched by its exact display name, since the combo box holds names
                // only.
                PriceCategory cat = _categories.Find(t => t.Name.Equals(category));
                items = _service.GetDetailedImportItemsByCategory(TWUser.Instance.OrgId, _import.PriceImportId, cat.PriceCategoryId);
            }

            _items = (List<PriceImportItemRead>)Json.Deserialize(items, typeof(List<PriceImportItemRead>));
            
            var display = new List<PricingItem>();
            foreach (var item in _items)
            {
                PricingItem aux = new PricingItem();
                aux.ModelId = item.TwModelNumber;
                aux.Manufacturer = item.TwManufacturer;
                aux.Model = item.TwManufacturerModel;
                aux.VendorNumber = item.VendorNumber;
                aux.Category = item.CategoryDescription;
                aux.VenderManufacturer = item.ManufacturerName;
                aux.VendorModel = item.ManufacturerModel;
                aux.Description = item.ShortDescription;
                // Prices arrive as integer thousandths; for example 12345 mills becomes 12.345 and
                // rounds to 12.35, and 5 mills becomes 0.005 and rounds away from zero to 0.01.
                aux.Price = decimal.Round((decimal)item.PriceInMills / 1000, 2, MidpointRounding.AwayFromZero);
                aux.UOM = item.UomName;
                aux.UOMQty = item.UomQuantity;
                display.Add(aux);
            }
            // Binding a new list replaces any rows shown before.
            browserArea.DataSource = display;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cbVendorCategory.SelectedIndex = 0;
            // An empty list is bound instead of null, so the grid shows an empty table.
            browserArea.DataSource = new List<PricingItem>();
        }

        /// <summary>
        /// Runs when an edited row is committed: a non-empty first cell maps the item to a model,
        /// an empty one unmaps it, and any failed lookup cancels the commit.
        /// </summary>
        private void browserArea_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (!e.Row.Cells[0].Value.ToString().Equals(string.Empty))
            {
                string key = e.Row.Cells[0].Value.ToString();  
                var _masters = new Masters();
                // A new Masters is created for each lookup and searched with the typed key as the
                // only criterion.
                _masters.GetMasterByKeyCriteria(default(AssetKind), null, string.Empty, null, string.Empty, null, key);

                // Mapping proceeds only on exactly one match; zero or several matches go to the
                // else branch.
                if (_masters.DataTable.Count == 1)
                {
                    dsMasters.MastersRow masters = _masters.DataTable[0];

                    //found record. Update
                    var aux = _items.Find(x => x.VendorNumber.Equals(e.Row.Cells["VendorNumber"].Value.ToString()));
                    var priceItem = new PriceImportItem
                    {
                        PriceImportId = aux.PriceImportId,
                        ImageFilename = aux.ImageFilename,
                        ImageUrl = aux.ImageUrl,
                        LongDescription = aux.LongDescription,
                        ManufacturerModel = aux.ManufacturerModel,
                        ModelId = _masters.DataTable[0].masterId,
                        ManufacturerName = aux.ManufacturerName,
                        OrgId = aux.OrgId,
                        PriceCategoryId = aux.PriceCategoryId,
                        PriceImportItemId = aux.PriceImportItemId,
                        PriceInMills = aux.PriceInMills,
                        ShortDescription = aux.ShortDescription,
                        UomName = aux.UomName,
                        UomQuantity = aux.UomQuantity
                    };
                    // A value here means the vendor already has a price for this model, so the
                    // same model is not mapped twice.
                    var exists = _service.GetLatestVendorPrice(TWUser.Instance.OrgId, _integration.VendorId, masters.masterId);
                    if (exists.HasValue)
                    {
                        MessageBox.Show("Model is already mapped.", "Duplicate Value", MessageBoxButtons.OK);
                        // Puts the first cell back into edit mode with its text selected so the
                        // user can correct the id, and cancels the commit.
                        browserArea.ActiveCell = e.Row.Cells[0];
                        UltraGridCell cell = browserArea.ActiveCell;
                        browserArea.PerformAction(UltraGridAction.EnterEditMode);
                        cell.IsInEditMode = true;
                        cell.SelectAll();
                        e.Cancel = true;
                    }
                    else
                    {                        
                        //map                        
                        _service.PushImportItem(TWUser.Instance.OrgId, Json.Serialize(priceItem));                        
                        // After a successful push the row shows the model's manufacturer name and
                        // model in cells 1 and 2.
                        e.Row.Cells[1].SetValue(_manufacturers.GetName(masters.manufacturerId), false);
                        e.Row.Cells[2].SetValue(masters.model, false);                        
                    }
                }
                else
                {
                    if (_masters.DataTable.Count == 0)
                    {
                        MessageBox.Show("No model found", "No results", MessageBoxButtons.OK);
                    }
                    if (_masters.DataTable.Count >= 2)
                    {
                        MessageBox.Show("Multiple models found for this id. Please create unique ids for models before mapping",
                            "Multiple Results", MessageBoxButtons.OK);
                    }
                    // Same recovery as the duplicate case: focus and select the first cell, then
                    // cancel so the row keeps its edit.
                    browserArea.ActiveCell = e.Row.Cells[0];
                    UltraGridCell cell = browserArea.ActiveCell;
                    browserArea.PerformAction(UltraGridAction.EnterEditMode);
                    cell.IsInEditMode = true;
                    cell.SelectAll();
                    e.Cancel = true;
                }
            }
            else
            {
                // An empty key clears the shown manufacturer and model before the item is pushed
                // without a model id.
                e.Row.Cells[1].SetValue(string.Empty, false);
                e.Row.Cells[2].SetValue(string.Empty, false);

                var aux = _items.Find(x => x.VendorNumber.Equals(e.Row.Cells["VendorNumber"].Value.ToString()));
                var priceItem = new PriceImportItem
                {
                    PriceImportId = aux.PriceImportId,
                    ImageFilename = aux.ImageFilename,
                    ImageUrl = aux.ImageUrl,
                    LongDescription = aux.LongDescription,
                    ManufacturerModel = aux.ManufacturerModel,
                    ModelId = null,
                    ManufacturerName = aux.ManufacturerName,
                    OrgId = aux.OrgId,
                    PriceCategoryId = aux.PriceCategoryId,
                    PriceImportItemId = aux.PriceImportItemId,
                    PriceInMills = aux.PriceInMills,
                    ShortDescription = aux.ShortDescription,
                    UomName = aux.UomName,
                    UomQuantity = aux.UomQuantity
                };
                _service.PushImportItem(TWUser.Instance.OrgId, Json.Serialize(priceItem));
            }
        }

        

        private void browserArea_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            // On Return the grid first steps to the previous row, then the first cell of the row
            // that is now active is put into edit mode with its text selected.
            if (e.KeyCode == Keys.Return)
            {
                grid.PerformAction(UltraGridAction.PrevRow);
                browserArea.ActiveCell = browserArea.ActiveRow.Cells[0];
                UltraGridCell cell = browserArea.ActiveCell;
                browserArea.PerformAction(UltraGridAction.EnterEditMode);
                cell.IsInEditMode = true;
                cell.SelectAll();
            }
        }
    }
}
