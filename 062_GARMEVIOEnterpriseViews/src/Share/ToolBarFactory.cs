using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Views.Properties;
using GARMEVIO.Enterprise.Views.Share.Icons;


namespace GARMEVIO.Enterprise.Views.Share
{
    public class ToolBarFactory
    {
        #region Constants ---------------------------------------------------------------------------------      

        /// <summary>
        /// Caption fragments the helpers append after a verb prefix; for example,
        /// AddItem(PODetailToolItemLabel, ...) yields the caption "Add Tool Item" and
        /// AddEditItem(PODetailLineLabel, ...) yields "Edit Line".
        /// </summary>
        private const string PODetailToolItemLabel = "Tool Item";
        private const string PODetailMaterialItemLabel = "Material Item";
        private const string PODetailItemLabel = "Item";
        private const string PODetailLineLabel = "Line";
        private const string PODetailTemplateLabel = "Template";
        /// <summary>
        /// Keys of the toolbars themselves. Most builders name their toolbar MainToolbarName, the
        /// two-toolbar builders name the second one PODetailToolbarName, and the task builders use
        /// the literal "Tasks".
        /// </summary>
        private const string PODetailToolbarName = "Detail";
        private const string MainToolbarName = "Main";

        #endregion

        #region Private Variables -------------------------------------------------------------------------

        /// <summary>
        /// Staging list of ToolBase objects in the order they will appear. Helpers only append to
        /// it, so every builder assigns a fresh ArrayList before calling any helper; otherwise
        /// tools from the previous build would carry over.
        /// </summary>
        ArrayList _buttons;
        /// <summary>
        /// Toolbar under construction. AddButtonsToToolbar writes into whatever this holds, so a
        /// builder must assign it before that call. After a build it still refers to the last
        /// toolbar returned.
        /// </summary>
        UltraToolbar _toolbar;

        #endregion

        #region Private Methods ---------------------------------------------------------------------------

        /// <summary>
        /// Copies _buttons into a typed array in the same order so it can be passed to
        /// ToolsCollection methods that take ToolBase[]. An empty list gives a zero-length array.
        /// The cast throws InvalidCastException if anything other than a ToolBase was staged.
        /// </summary>
        private ToolBase[] GetButtons()
        {
            ToolBase[] toolbarButtons = new ToolBase[_buttons.Count];
            for (int i = 0; i < _buttons.Count; i++)
            {
                toolbarButtons[i] = (ToolBase)_buttons[i];
            }
            return toolbarButtons;
        }

        #endregion

        #region Public Methods ----------------------------------------------------------------------------

        #region Low Level Inventory ------------------------------------------------

        /// <summary>
        /// Two tools: a Recalculate button and an Export Data button. This call passes no tag to
        /// AddExport, so that button's Tag stays null.
        /// </summary>
        public UltraToolbar GetLowLevelBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            // AddGeneric uses its first argument as the caption word for word, whereas AddItem,
            // AddEditItem and the like prefix a verb.
            AddGeneric("Recalculate", "sec_00_55_00RefreshLowLevelBrowser", toolBarIcons.Symbol_Refresh);
            AddExport();

            AddButtonsToToolbar();

            // SecureForm receives the toolbar only after AddButtonsToToolbar has placed every
            // staged tool on it; every builder here keeps this order.
            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Tool Browser -------------------------------------------------------

        /// <summary>
        /// IsPopUp chooses the layout. When true, only a plain "Add Item" button is staged and
        /// manager is not touched. When false, the add action becomes a Classic/Web View menu
        /// registered in manager, followed by Copy, Edit, Delete and Retire. Worked count: IsPopUp
        /// false stages 5 tools, IsPopUp true stages 1.
        /// </summary>
        public UltraToolbar GetToolBrowser(UltraToolbarsManager manager, bool IsPopUp)
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            if (!IsPopUp)
            {
                // The menu's tag and the classic child's key are both sec_00_15_01_CreateTool,
                // which is also the key of the popup-mode button. The create action therefore
                // carries the same string in both layouts.
                AddCatalogViewItems(manager, "AddItem", "Add Item", "Add Item", 
                    "sec_00_15_01_CreateTool", "sec_00_15_01_CreateToolWebView", "sec_00_15_01_CreateTool");
            }
            else
            {
                AddItem(PODetailItemLabel, "sec_00_15_01_CreateTool", toolBarIcons._new);
            }

            // Because this check is separate from the one above, the add entry is always staged
            // first and the full-layout buttons follow it.
            if (!IsPopUp)
            {
                AddCopyItem(PODetailItemLabel, "sec_00_15_01_CopyTool");
                AddEditItem(PODetailItemLabel, "sec_00_15_02_EditTool");
                AddDeleteItem(PODetailItemLabel, "sec_00_15_03_DeleteItem");
                AddRetireItem(PODetailItemLabel, "sec_00_41_04_RetireTool");
            }

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Tool Recycle Bin ---------------------------------------------------

        /// <summary>
        /// Stages View Item under the key btnViewRecycleDetail, then the fixed-key Reinstate button
        /// from AddReinstate.
        /// </summary>
        public UltraToolbar GetRecycleBin()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddViewItem(PODetailItemLabel, "btnViewRecycleDetail");
            AddReinstate();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Kit Browser --------------------------------------------------------

        /// <summary>
        /// Stages Add Kit, Edit Kit and Delete Kit in that order. The captions come from each
        /// helper's verb prefix plus "Kit".
        /// </summary>
        public UltraToolbar GetKitBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddItem("Kit", "sec_00_65_01_AddKit", toolBarIcons._new);
            AddEditItem("Kit", "sec_00_65_01_EditKit");            
            AddDeleteItem("Kit", "sec_00_65_03_DeleteKit");

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Template Browser ---------------------------------------------------

        /// <summary>
        /// IsPopup true stages only the caption-only "Add..." button, which has no image. It reuses
        /// the CreateTemplate key, so a handler sees the same key as for the "Create Template"
        /// button of the full layout.
        /// </summary>
        public UltraToolbar GetTemplateBrowser(bool IsPopup)
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            if (!IsPopup)
            {
                CreateItem(PODetailTemplateLabel, "sec_00_25_00_CreateTemplate");
                AddCopyItem(PODetailTemplateLabel, "sec_00_25_00_CopyTemplate");
                AddEditItem(PODetailTemplateLabel, "sec_00_25_00_EditTemplate");
                AddDeleteItem(PODetailTemplateLabel, "sec_00_75_03_DeleteTemplate");                
            }
            else
            {
                AddGeneralItem("Add...", "sec_00_25_00_CreateTemplate");
            }

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Rate Sheet Browser -------------------------------------------------

        /// <summary>
        /// Stages View, two Add variants for the two rate sheet kinds, Copy and Delete, in that
        /// order.
        /// </summary>
        public UltraToolbar GetRateSheetBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddViewItem("Rate Sheet", "sec_08_05_00_ViewRateSheets");

            // In Infragistics captions a single ampersand marks a mnemonic, so the doubled "&&"
            // displays as one literal "&".
            AddItem("Tools && Equipment Rate Sheet", "sec_08_05_01_AddToolRateSheet", toolBarIcons._new);
            AddItem("Materials && Consumables Rate Sheet", "sec_08_05_01_AddMaterialRateSheet", toolBarIcons._new);
            AddCopyItem("Rate Sheet", "sec_08_05_01_CopyRateSheet");
            // An empty itemName makes the caption "Delete " (just the helper's prefix).
            AddDeleteItem("", "sec_08_05_03_DeleteRateSheet");
        
            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Rate Sheet --------------------------------------------------------

        /// <summary>
        /// Editing toolbar for a rate sheet. The plain Save button carries the NoClose key, and the
        /// "Save And Close" button carries the EditRateSheet key; both use the save icon.
        /// </summary>
        public UltraToolbar GetRateSheet()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_08_05_02_EditRateSheetNoClose");
            AddGeneric("Save And Close", "sec_08_05_02_EditRateSheet", toolBarIcons.save);
            AddItem("Related Charge", "sec_08_05_02_AddRateSheetRelatedCharge", toolBarIcons._new);
            // This Export button gets an explicit string tag. Export buttons built without one
            // keep a null Tag, which IsButtonToolTagKeyInCollection skips.
            AddExport("sec_08_45_04_Export");
            AddPublishToExcel();
            AddImportFromExcel();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Invoice Browser ------------------------------------------------------

        /// <summary>
        /// Stages Generate and Print, plus a third print variant when a flag allows it.
        /// </summary>
        public UltraToolbar GetInvoiceBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();


            AddGeneric("Generate Invoices", "sec_08_25_04_GenerateInvoices", toolBarIcons.Bill_Calc_16x);
            AddGeneric("Print Invoices", "sec_08_25_04_PrintInvoices", toolBarIcons.print);

            // The adapter is resolved from the Ioc container on every call. The "Print Invoices
            // with Rates" button is staged only when GetFlag returns true for InvoiceAddHistory.
            IFlagsAdapter flagsAdapter = Ioc.Resolve<IFlagsAdapter>();
            if (flagsAdapter.GetFlag("InvoiceAddHistory", false))
            {
                AddGeneric("Print Invoices with Rates", "sec_08_25_04_PrintInvoicesWithRates", toolBarIcons.print);
            }

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Billing Browser --------------------------------------------------

        /// <summary>
        /// Stages five tools in this order: Calculate, Post, Add and Delete for miscellaneous
        /// charge/credit entries, then Refresh. Post reuses the edit icon.
        /// </summary>
        public UltraToolbar GetBillingBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddGeneric("Calculate", "sec_08_25_04_CalculateBilling", toolBarIcons.Bill_Calc_16x);
            AddGeneric("Post", "sec_08_30_04_PostBilling", toolBarIcons.Symbol_Edit);
            AddItem("Misc. Charge/Credit", "sec_08_35_01_AddMiscChargeCredit", toolBarIcons._new);
            AddDeleteItem("Misc. Charge/Credit", "sec_08_35_03_DeleteMiscChargeCredit");
            AddGeneric("Refresh", "sec_08_20_00_RefreshBillingBrowser", toolBarIcons.Symbol_Refresh);

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Hourly Usage -------------------------------------------------------

        /// <summary>
        /// Tools appear in staging order: Save, Delete Item, Cancel, then Add Item last.
        /// </summary>
        public UltraToolbar GetHourlyUsage()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_08_15_02_SaveHourlyBilling");
            AddDeleteItem(PODetailItemLabel, "sec_08_15_03_DeleteHourlyBillingLine");
            AddCancel();
            AddItem(PODetailItemLabel, "sec_08_15_01_AddHourlyBillingLine", toolBarIcons._new);

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Template Detail ----------------------------------------------------

        /// <summary>
        /// Main toolbar for the template detail screen. Previous/Next and Attachments use fixed
        /// keys ("Previous", "Next", "Attachments") that are the same on every detail screen.
        /// </summary>
        public UltraToolbar GetTemplateDetail()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_00_25_00_SaveTemplate");
            AddCancel();
            AddPrint();
            AddPrevious();
            AddNext();
            AddAttachments();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        /// <summary>
        /// Second toolbar for the same screen, keyed "Tasks". It holds Add Tool Record, Add
        /// Material Record and Remove Line.
        /// </summary>
        public UltraToolbar GetTemplateDetailTasks()
        {
            _toolbar = new UltraToolbar("Tasks");
            _buttons = new ArrayList();

            AddItem("Tool Record", "sec_00_25_00_AddToolToTemplate", toolBarIcons._new);
            AddItem("Material Record", "sec_00_25_00_AddMaterialToTemplate", toolBarIcons._new);
            AddRemoveLine();
            

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Tool Master Browser ------------------------------------------------
        
        
        /// <summary>
        /// With IsPopup false this stages 7 tools: the Add Model menu, Copy, Edit, Delete, the
        /// Create New Tool menu, the Add Inventory menu and Export. The three menus come from
        /// AddCatalogViewItems, so manager receives 9 tools (3 menus and 6 child buttons). With
        /// IsPopup true only "Add Model Record" is staged.
        /// </summary>
        public UltraToolbar GetToolMasterBrowser(UltraToolbarsManager manager, bool IsPopup)
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            if(!IsPopup)
            {
                AddCatalogViewItems(manager, "AddModelRecord", "Add Model Record", "Add Model",
                    "sec_00_10_01_CreateToolMaster", "sec_00_10_01_CreateToolMasterWebView", "sec_00_10_01_CreateToolMaster");
            }
            else
            {
                AddItem("Model Record", "sec_00_10_01_CreateToolMaster", toolBarIcons._new);
            }
            if (!IsPopup)
            {
                AddCopyItem("Model Record", "sec_00_10_01_CopyToolMaster");
                AddEditItem("Model Record", "sec_00_10_02_EditToolMaster");
                AddDeleteItem("Model Record", "sec_00_10_03_DeleteToolMaster");

                // Adds the Create New Tool Classic/Web View menu under the popup key
                // CreateNewTool.
                AddCreateToolFromMaster(true, manager);
                // Adds the Add Inventory menu (popup key AddInventoryRecord). Its tag is the
                // classic StockTool key.
                AddStockItem(true, manager, "sec_00_15_01_StockTool", "sec_00_15_01_StockToolWebView");

                AddExport();
            }

        
            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Lost and Found -----------------------------------------------------

        /// <summary>
        /// Stages Reinstate Item, which has no image, and View Item.
        /// </summary>
        public UltraToolbar GetLostAndFoundBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddReinstateItem(PODetailItemLabel,"sec_00_42_04_ReinstateTool");
            AddViewItem(PODetailItemLabel, "sec_00_45_00_BrowserLost");

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Material Browser ---------------------------------------------------
        
        
        /// <summary>
        /// Uses the same popup key "AddItem" and the same CreateMaterial keys as
        /// GetMaterialBrowser's sibling builder below. Without popup mode it adds Edit, Delete and
        /// an untagged Export.
        /// </summary>
        public UltraToolbar GetMaterialBrowser(UltraToolbarsManager manager, bool IsPopUp)
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            if (!IsPopUp )
            {
                AddCatalogViewItems(manager, "AddItem", "Add Item", "Add Item", 
                    "sec_00_30_01_CreateMaterial", "sec_00_30_01_CreateMaterialWebView", "sec_00_30_01_CreateMaterial");
            }
            else
            {
                AddItem(PODetailItemLabel, "sec_00_30_01_CreateMaterial", toolBarIcons._new);
            }

            if (!IsPopUp)
            {
                AddEditItem(PODetailItemLabel, "sec_00_30_02_EditMaterial");
                AddDeleteItem(PODetailItemLabel,"sec_00_30_03_DeleteMaterial");

                AddExport();
            }

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        
        #endregion

        #region Material Master Browser --------------------------------------------

        /// <summary>
        /// Material master layout: the create menu or button as above. Without popup mode it adds
        /// Copy, Edit, Delete, an Add Inventory menu under the lower-case "Stockmaterial" keys, and
        /// Export.
        /// </summary>
        public UltraToolbar GetMaterialMasterBrowser(UltraToolbarsManager manager, bool PopUp)
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            if (!PopUp)
            {
                AddCatalogViewItems(manager, "AddItem", "Add Item", "Add Item", 
                    "sec_00_30_01_CreateMaterial", "sec_00_30_01_CreateMaterialWebView", "sec_00_30_01_CreateMaterial");
            }
            else
            {
                AddItem(PODetailItemLabel, "sec_00_30_01_CreateMaterial", toolBarIcons._new);
            }

            if (!PopUp)
            {
                AddCopyItem(PODetailItemLabel, "sec_00_30_01_CopyMaterial");
                AddEditItem(PODetailItemLabel, "sec_00_30_02_EditMaterial");
                AddDeleteItem(PODetailItemLabel, "sec_00_30_03_DeleteMaterial");

                // The classic key sec_00_30_01_Stockmaterial also becomes the Add Inventory menu's
                // tag.
                AddStockItem(true, manager, "sec_00_30_01_Stockmaterial", "sec_00_30_01_StockmaterialWebView");

                AddExport();
            }    

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Transfer Browser Toolbar -------------------------------------------

        /// <summary>
        /// Stages Create, View, Delete and an untagged Export Data button.
        /// </summary>
        public UltraToolbar GetTransferBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            CreateItem("Transfer", "sec_00_35_04_Transfer");
            AddViewItem("Transfer", "sec_00_35_00_ViewTransfer");
            AddDeleteItem("Transfer", "sec_00_35_03_DeleteTransfer");

            AddExport();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Service Request ------------------------------------------------------

        /// <summary>
        /// Stages two tools: Convert to Work Order, whose key and tag are both
        /// sec_01_10_01_ConvertServiceRequest, and Attachments.
        /// </summary>
        public UltraToolbar GetServiceRequest()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddConvertToWorkOrder();
            AddAttachments();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Service Request Browser ----------------------------------------------

        /// <summary>
        /// Service request browser. The Attachments button here ends up with a different tag from
        /// every other screen, as set just below.
        /// </summary>
        public UltraToolbar GetServiceRequestBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            CreateItem("Service Request","sec_01_05_01_CreateServiceRequest");
            AddViewItem("Service Request", "sec_01_05_00_ViewServiceRequest");
            AddConvertToWorkOrder();
            AddDeleteItem("Service Request", "sec_01_05_03_DeleteServiceRequest");
            AddAttachments();            
            ((ButtonTool)_buttons[(_buttons.Count - 1)]).Tag = "sec_01_05_00";
            // The line above casts the last staged tool, which is the Attachments ButtonTool, and
            // replaces its Tag with sec_01_05_00; its Key stays "Attachments". AddCancel must come
            // after that line, because Count - 1 would otherwise point at the Cancel button.
            AddCancel();
            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Work Orders Browser --------------------------------------------------

        /// <summary>
        /// Stages Create, View and Delete for work orders, then Cancel.
        /// </summary>
        public UltraToolbar GetWorkOrdersBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            CreateItem("Work Order", "sec_01_10_01_WCreateWorkOrder");
            AddViewItem("Work Order", "sec_01_10_00_WViewWorkOrder");
            AddDeleteItem("Work Order", "sec_01_10_03_WDeleteWorkOrder");


            AddCancel();
            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Count Line Browser ---------------------------------------------------

        /// <summary>
        /// The Post Adjustments icon comes from the project's Resources rather than toolBarIcons.
        /// AddEditItem with String.Empty gives the caption "Edit ".
        /// </summary>
        public UltraToolbar GetCountLineBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddGeneric("Post Adjustments", "sec_00_81_04_ProcessCountInventory", Resources.task_edit);
            AddEditItem(String.Empty, "sec_00_81_02_EditCounts");
            AddPrint();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Service Schedule -----------------------------------------------------

        /// <summary>
        /// Stages Print and an untagged Export Data button only.
        /// </summary>
        public UltraToolbar GetServiceSchedule()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddPrint();
            AddExport();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Pick Ticket Browser Toolbar ------------------------------------------

        /// <summary>
        /// "Pick This Ticket" comes from AddGeneralItem, so it has a caption and tag but no image,
        /// unlike its neighbours.
        /// </summary>
        public UltraToolbar GetPickTicketBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            CreateItem("Ticket", "sec_00_75_01_CreatePickTicket");
            AddViewItem("Ticket", "sec_00_75_00_ViewPickTicket");
            AddGeneralItem("Pick This Ticket", "sec_00_75_04_Pick");
            AddDeleteItem("Ticket", "sec_00_75_03_DeletePickTicket");
            AddCancel();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Custom Reports -------------------------------------------------------

        /// <summary>
        /// Builds its buttons inline rather than through the helpers. Each key also serves as the
        /// Tag. Only New Report and Edit Report get images; Run, Export and Send Feedback show text
        /// only.
        /// </summary>
        public UltraToolbar GetCustomReportsBrowser()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            Appearance appNew = new Appearance();
            appNew.Image = toolBarIcons._new;
            string tag = "NewReport";
            ButtonTool newReport = new ButtonTool(tag);
            newReport.Tag = tag;
            newReport.SharedProps.AppearancesSmall.Appearance = appNew;
            newReport.SharedProps.Caption = "New Report";
            _buttons.Add(newReport);

            Appearance appEdit = new Appearance();
            appEdit.Image = toolBarIcons.Symbol_Edit;
            tag = "EditReport";
            ButtonTool editReport = new ButtonTool(tag);
            editReport.Tag = tag;
            editReport.SharedProps.AppearancesSmall.Appearance = appEdit;
            editReport.SharedProps.Caption = "Edit Report";
            _buttons.Add(editReport);

            tag = "RunReport";
            ButtonTool runReport = new ButtonTool(tag);
            runReport.Tag = tag;
            runReport.SharedProps.Caption = "Run Report";
            _buttons.Add(runReport);
            
            tag = "ExportReport";
            ButtonTool export = new ButtonTool(tag);
            export.Tag = tag;
            export.SharedProps.Caption = "Export Report";
            _buttons.Add(export);

            tag = "SendFeedback";
            ButtonTool sendFeedback = new ButtonTool(tag);
            sendFeedback.Tag = tag;
            sendFeedback.SharedProps.Caption = "Send Feedback";
            _buttons.Add(sendFeedback);

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Receipts Browser Toolbar ---------------------------------------------

        /// <summary>
        /// Returns two toolbars: Main (Create, Edit, Delete) and Detail (Receive Purchase Order).
        /// SecureForm is applied to each one.
        /// </summary>
        public UltraToolbar[] GetPOBrowser()
        {
            List<UltraToolbar> toolbars = new List<UltraToolbar>();

            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            CreateItem("Purchase Order", "sec_02_10_01_CreatePurchaseOrder");
            AddEditItem("Purchase Order", "sec_02_10_02_EditPurchaseOrder");
            AddDeleteItem("Purchase Order", "sec_02_10_03_DeletePurchaseOrder");

            AddButtonsToToolbar();
            // Main is stored in the list before _toolbar is reassigned below; after that
            // reassignment, the field refers only to Detail.
            toolbars.Add(_toolbar);
            TWUser.Instance.SecureForm(_toolbar);

            _toolbar = new UltraToolbar(PODetailToolbarName);
            _buttons = new ArrayList();

            // AddReceive's caption prefix already ends with spaces, so this yields "Receive"
            // followed by the item name.
            AddReceive("Purchase Order", "sec_02_20_04_ReceiveAgainstPO");

            AddButtonsToToolbar();

            toolbars.Add(_toolbar);

            TWUser.Instance.SecureForm(_toolbar);

            return toolbars.ToArray();
        }

        #endregion

        #region Purchase

        /// <summary>
        /// Returns Main (Save, Cancel, Print, Add Template, Attachments) and Detail (three add
        /// variants, then Edit Line and Delete Line). Each toolbar is secured separately.
        /// </summary>
        public UltraToolbar[] GetPODetail()
        {
            List<UltraToolbar> toolbars = new List<UltraToolbar>();

            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_02_10_02_SavePurchaseOrder");
            AddCancel();
            AddPrint();
            AddItem(PODetailTemplateLabel, "sec_02_10_02_AddTemplateToPurchaseOrder", toolBarIcons.Selection_Add);
            AddAttachments();

            AddButtonsToToolbar();
            // Only the Main toolbar is set to fill its whole row; the Detail toolbar keeps the
            // default.
            _toolbar.Settings.FillEntireRow = DefaultableBoolean.True;
            toolbars.Add(_toolbar);

            TWUser.Instance.SecureForm(_toolbar);

            _toolbar = new UltraToolbar(PODetailToolbarName);
            _buttons = new ArrayList();

            AddItem(PODetailToolItemLabel, "sec_02_10_02_AddToolToPurchaseOrder",  toolBarIcons.Tools_Add);
            AddItem(PODetailMaterialItemLabel, "sec_02_10_02_AddMaterialToPurchaseOrder", toolBarIcons.Cargo_1_Add);
            AddItem(PODetailItemLabel, "sec_02_10_02_AddItemToPurchaseOrder", toolBarIcons._new);
            AddEditItem(PODetailLineLabel, "sec_02_10_02_EditPurchaseOrderItem");
            AddDeleteItem(PODetailLineLabel, "sec_02_10_03_DeletePurchaseOrderItem");

            AddButtonsToToolbar();

            toolbars.Add(_toolbar);

            TWUser.Instance.SecureForm(_toolbar);

            return toolbars.ToArray();
        }

        /// <summary>
        /// Returns "Main" and "Detail" toolbars. SecureForm is called on each toolbar here.
        /// </summary>
        public UltraToolbar[] GetReceiptDetail()
        {
            List<UltraToolbar> toolbars = new List<UltraToolbar>();

            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_02_20_04_SaveReceipt");
            AddCancel();
            AddPrint();
            AddAttachments();

            AddButtonsToToolbar();
            toolbars.Add(_toolbar);
            TWUser.Instance.SecureForm(_toolbar);

            _toolbar = new UltraToolbar(PODetailToolbarName);
            _buttons = new ArrayList();

            // The key and tag are "CancelLine", but AddDeleteItem gives the caption "Delete Line"
            // and the delete icon.
            AddDeleteItem(PODetailLineLabel,"CancelLine");
            // The Check All and Uncheck All buttons get no Tag, so only their keys ("CheckAll",
            // "UncheckAll") identify them. IsButtonToolTagKeyInCollection cannot find them.
            AddCheckAll();
            AddUnCheckAll();
            
            AddButtonsToToolbar();
            toolbars.Add(_toolbar);

            TWUser.Instance.SecureForm(_toolbar);

            return toolbars.ToArray();
        }

        #endregion

        #region Tool Detail --------------------------------------------------------

        /// <summary>
        /// Save reuses the EditTool key, and Retire and Delete reuse the same keys as the Tool
        /// Browser. A given permission key therefore appears on both screens.
        /// </summary>
        public UltraToolbar GetToolDetail()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_00_15_02_EditTool");
            AddCancel();
            AddRetireItem("Tool","sec_00_41_04_RetireTool");
            AddPrevious();
            AddNext();
            AddAttachments();
            // An empty itemName gives the caption "Delete ".
            AddDeleteItem(String.Empty, "sec_00_15_03_DeleteItem");

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }


        #endregion

        #region Tool Master Detail -------------------------------------------------

        /// <summary>
        /// Tool master detail: Save under the EditToolMaster key, then Cancel, Previous/Next and
        /// Attachments.
        /// </summary>
        public UltraToolbar GetToolMasterDetail()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_00_10_02_EditToolMaster");
            AddCancel();            
            AddPrevious();
            AddNext();
            AddAttachments();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion
        
        #region Kit Detail ---------------------------------------------------------

        /// <summary>
        /// Kit detail puts the line actions first and then Save under the AddKit key, which is the
        /// same key the kit browser's Add Kit button uses.
        /// </summary>
        public UltraToolbar GetKitDetail()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddItem("Tool Record", "sec_00_65_01_AddToolToKit", toolBarIcons.Tools_Add);
            AddItem("Material Record", "sec_00_65_01_AddMaterialToKit", toolBarIcons.Cargo_1_Add);
            AddRemoveLine();
            AddSave("sec_00_65_01_AddKit");
            AddCancel();
            AddPrint();
            AddPrevious();
            AddNext();


            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Material Detail ----------------------------------------------------

        /// <summary>
        /// Material detail: Save under the EditMaterial key, plus Cancel, Print, navigation buttons
        /// and Attachments.
        /// </summary>
        public UltraToolbar GetMaterialDetail()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_00_30_02_EditMaterial");
            AddCancel();
            AddPrint();
            AddPrevious();
            AddNext();
            AddAttachments();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion
        
        #region Material Master Detail ----------------------------------------------------

        /// <summary>
        /// Material master detail: same layout as the material detail but without Print. Save uses
        /// a key in the sec_00_25 range.
        /// </summary>
        public UltraToolbar GetMaterialMasterDetail()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_00_25_02_EditMaterial");
            AddCancel();
            AddPrevious();
            AddNext();
            AddAttachments();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion
        
        #region Custom Report Detail -------------------------------------------------

        /// <summary>
        /// Three inline text-only buttons; each button's key doubles as its tag. The variable
        /// saveBtn is reassigned to a new ButtonTool for the second button, and both buttons stay
        /// staged.
        /// </summary>
        public UltraToolbar GetCustomReportDetail()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            string tag = "SaveAndRun";
            ButtonTool saveBtn = new ButtonTool(tag);
            saveBtn.Tag = tag;
            saveBtn.SharedProps.Caption = "Save && Run";
            _buttons.Add(saveBtn);

            tag = "SaveReport";
            saveBtn = new ButtonTool(tag);
            saveBtn.Tag = tag;
            saveBtn.SharedProps.Caption = "Save";
            _buttons.Add(saveBtn);
            
            tag = "Run";
            ButtonTool runBtn = new ButtonTool(tag);
            runBtn.Tag = tag;
            runBtn.SharedProps.Caption = "Run";
            _buttons.Add(runBtn);

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Custom Report Results ------------------------------------------------

        /// <summary>
        /// Edit (with image) and Export (text only), keyed EditReport and ExportReport; these match
        /// the keys used on the custom reports browser.
        /// </summary>
        public UltraToolbar GetCustomReportResults()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            Appearance appEdit = new Appearance();
            appEdit.Image = toolBarIcons.Symbol_Edit;
            string tag = "EditReport";
            ButtonTool editReport = new ButtonTool(tag);
            editReport.Tag = tag;
            editReport.SharedProps.AppearancesSmall.Appearance = appEdit;
            editReport.SharedProps.Caption = "Edit";
            _buttons.Add(editReport);

            tag = "ExportReport";
            ButtonTool export = new ButtonTool(tag);
            export.Tag = tag;
            export.SharedProps.Caption = "Export";
            _buttons.Add(export);

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Pick Ticket Build Toolbar --------------------------------------------

        /// <summary>
        /// Main toolbar for building a pick ticket: Save, Cancel, Print, Attachments.
        /// </summary>
        public UltraToolbar GetPickTicketBuild()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_00_75_01_SavePickTicket");
            AddCancel();
            AddPrint();
            AddAttachments();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        /// <summary>
        /// Tasks toolbar for the same screen. View Line is staged without an image; the other tools
        /// have icons.
        /// </summary>
        public UltraToolbar GetPickTicketBuildTasks()
        {
            _toolbar = new UltraToolbar("Tasks");
            _buttons = new ArrayList();

            AddItem(PODetailTemplateLabel, "sec_00_75_00_AddTemplateToPickTicket", toolBarIcons.Selection_Add);
            AddItem("Tool Record", "sec_00_75_00_AddToolToPickTicket", toolBarIcons.Tools_Add);
            AddItem("Material Record", "sec_00_75_00_AddMaterialToPickTicket", toolBarIcons.Cargo_1_Add);
            AddViewLine();
            AddRemoveLine();
                       
            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Transfer Toolbar -----------------------------------------------------

        /// <summary>
        /// Staging order sets the display order, so Cancel sits between Remove Line and Edit
        /// Transfer. Process Transfer reuses the browser's sec_00_35_04_Transfer key.
        /// </summary>
        public UltraToolbar GetTransfer()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddProcess("Transfer", "sec_00_35_04_Transfer");
            AddItem("Tool Record", "sec_00_35_04_AddToolToTransfer", toolBarIcons.Tools_Add);
            AddItem("Material Record", "sec_00_35_04_AddMaterialToTransfer", toolBarIcons.Cargo_1_Add);
            AddRemoveLine();
            AddCancel();

            AddEditItem("Transfer", "sec_00_35_04_EditTransfer");
            AddPrint();
            AddPrevious();
            AddNext();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Work Order Toolbar ---------------------------------------------------

        /// <summary>
        /// Work order detail: Save, Cancel, Print, Attachments.
        /// </summary>
        public UltraToolbar GetWorkOrder()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddSave("sec_01_10_04_WSaveWorkOrder");
            AddCancel();
            AddPrint();
            AddAttachments();

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region User Preferences -----------------------------------------------------

        /// <summary>
        /// Built with AddGeneric, so Cancel here has the same key, caption and icon as AddCancel,
        /// while Save uses the non-permission key SaveUserPreferences.
        /// </summary>
        public UltraToolbar GetUserPreferences()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddGeneric("Save", "SaveUserPreferences", toolBarIcons.save);
            AddGeneric("Cancel", "Cancel", toolBarIcons.Undo);

            AddButtonsToToolbar();

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #endregion

        #region Private Methods -------------------------------------------------------------------------

        /// <summary>
        /// Looks for the ButtonTool whose string tag equals the given key.
        /// The tags are the ones this ToolBarFactory puts on its buttons.
        /// </summary>
        /// <param name="tagKey">The tag to look for.</param>
        /// <param name="tools">The tools to search.</param>
        /// <param name="buttonTool">The matching button, or null.</param>
        /// <returns>True if a matching button was found.</returns>
        internal static bool IsButtonToolTagKeyInCollection(string tagKey, ToolsCollection tools, out ButtonTool buttonTool)
        {
            // Cleared first so the out parameter is null whenever the method returns false,
            // including for an empty collection.
            buttonTool = null;
            foreach (var tool in tools)
            {
                // PopupMenuTool entries (such as the catalog and print menus) are not ButtonTool
                // and are skipped, so a menu's tag can never match.
                ButtonTool castedButtonTool = tool as ButtonTool;
                if (castedButtonTool == null)
                    continue;

                // Only string tags are compared. Buttons with a null Tag (for example an Export
                // built without a tag, Check All or Uncheck All) or a non-string Tag are passed
                // over.
                if (castedButtonTool.Tag != null && castedButtonTool.Tag.GetType() == typeof(string))
                {
                    string dynamicTag = castedButtonTool.Tag.ToString();
                    // The first match in collection order wins. A null tagKey throws
                    // NullReferenceException as soon as a string-tagged button is reached.
                    if (tagKey.CompareTo(dynamicTag) == 0)
                    {
                        buttonTool = castedButtonTool;
                        return true;
                    }
                }

            }
            return false;
        }
        #endregion

        #region Count Factory methods -------------------------------------------------------------------

        /// <summary>
        /// Count ticket browser. manager is used only by AddPrintMenu, which registers the Print
        /// menu and its All/Selected children there.
        /// </summary>
        public UltraToolbar CreateCountTicketBrowser(UltraToolbarsManager manager)
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            CreateItem("Count Ticket", "sec_00_81_01_CreateCountTicket");
            AddViewItem("Count Ticket", "sec_00_81_00_ViewCountTicket");
            AddDeleteItem("Count Ticket", "sec_00_81_03_DeleteCountTicket");

            // Reuses the same key as the count line browser's Post Adjustments button, with a
            // different caption and icon.
            AddGeneric("Inventory Adjustments Browser", "sec_00_81_04_ProcessCountInventory", Resources.task_check);

            AddPrintMenu(manager);

            // Adds the staged tools directly. Unlike AddButtonsToToolbar, it does not copy each
            // tool's Tag onto the toolbar's entry.
            _toolbar.Tools.AddRange(GetButtons());

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        /// <summary>
        /// Stages Save, Save and Close and Cancel, then adds them with AddRange as in the builder
        /// above.
        /// </summary>
        internal UltraToolbar GetCountTicket()
        {
            _toolbar = new UltraToolbar(MainToolbarName);
            _buttons = new ArrayList();

            AddGeneric("Save", "Save", toolBarIcons.save);
            AddGeneric("Save and Close", "SaveAndClose", toolBarIcons.save);
            AddCancel();


            _toolbar.Tools.AddRange(GetButtons());

            TWUser.Instance.SecureForm(_toolbar);

            return _toolbar;
        }

        #endregion

        #region Generic Factory Methods -----------------------------------------------------------------

        /// <summary>
        /// Text-only button: the caption is used as given, and the key doubles as the Tag.
        /// </summary>
        private void AddGeneralItem(string caption, string key)
        {
            ButtonTool createLine = new ButtonTool(key);
            createLine.SharedProps.Caption = caption;
            createLine.Tag = key;
            _buttons.Add(createLine);
        }

        /// <summary>
        /// Button with the "new" icon and the caption "Create " + itemName; for example, "Transfer"
        /// gives "Create Transfer". The key doubles as the Tag.
        /// </summary>
        private void CreateItem(string itemName, string key)
        {
            Appearance appNewLine = new Appearance();
            appNewLine.Image = toolBarIcons._new;
            ButtonTool newLine = new ButtonTool(key);
            newLine.Tag = key;
            newLine.SharedProps.AppearancesSmall.Appearance = appNewLine;
            newLine.SharedProps.Caption = "Create " + itemName;
            _buttons.Add(newLine);
        }

        /// <summary>
        /// Like CreateItem, but the caller supplies the icon and the caption prefix is "Add "; for
        /// example, "Model Record" gives "Add Model Record".
        /// </summary>
        private void AddItem(string itemName, string key, Image image)
        {

            Appearance appAddItem = new Appearance();
            appAddItem.Image = image;
            ButtonTool addItem = new ButtonTool(key);
            addItem.Tag = key;
            addItem.SharedProps.AppearancesSmall.Appearance = appAddItem;
            addItem.SharedProps.Caption = "Add " + itemName;
            _buttons.Add(addItem);
        }
       
        /// <summary>
        /// Builds a popup menu offering two routes for one action: a "buttonText - Classic" button
        /// and a "buttonText - Web View" button with a tooltip. Only the menu is staged on the
        /// toolbar. For example, buttonText "Add Item" yields the children "Add Item - Classic" and
        /// "Add Item - Web View". The tag argument goes on the menu, and each child's key doubles
        /// as its own Tag.
        /// </summary>
        private void AddCatalogViewItems(UltraToolbarsManager manager, string popupMenuKey, string popupMenuText, 
            string buttonText, string classicNavConstant, string webNavConstant, string tag)
        {
            PopupMenuTool popUpMenuTool = new PopupMenuTool(popupMenuKey);
            // Turned on so the Web View child's tooltip can show while the menu is open.
            popUpMenuTool.Settings.ShowToolTips = DefaultableBoolean.True;

            Appearance appCreate = new Appearance() { Image = toolBarIcons._new };
            popUpMenuTool.SharedProps.AppearancesSmall.Appearance = appCreate;
            popUpMenuTool.SharedProps.Caption = popupMenuText;
            popUpMenuTool.Tag = tag;

            ButtonTool classicNavButtonTool = new ButtonTool(classicNavConstant);
            classicNavButtonTool.SharedProps.Caption = buttonText + " - Classic";
            classicNavButtonTool.Tag = classicNavConstant;

            ButtonTool webNavButtonTool = new ButtonTool(webNavConstant);
            webNavButtonTool.SharedProps.Caption = buttonText + " - Web View";
            webNavButtonTool.SharedProps.ToolTipText = webNavButtonTool.SharedProps.ToolTipTextFormatted = "Check out our new Web view experience.";
            webNavButtonTool.Tag = webNavConstant;

            // All three tools are registered in the manager first. The next line refers to the
            // children only by key, so those keys must already exist in the manager.
            manager.Tools.AddRange(new ToolBase[] { popUpMenuTool, classicNavButtonTool, webNavButtonTool });
            popUpMenuTool.Tools.AddToolRange(new string[] { classicNavConstant, webNavConstant });

            // Only the menu is staged; the two children reach the user through the menu rather
            // than as toolbar buttons.
            _buttons.Add(popUpMenuTool);
        }

        /// <summary>
        /// Button with the given caption used as is, a caller-chosen icon, and the key as Tag.
        /// </summary>
        private void AddGeneric(string itemName, string key, Image image)
        {
            Appearance appRemove = new Appearance();
            appRemove.Image = image;
            ButtonTool removeLine = new ButtonTool(key);
            removeLine.Tag = key;
            removeLine.SharedProps.AppearancesSmall.Appearance = appRemove;
            removeLine.SharedProps.Caption = itemName;
            _buttons.Add(removeLine);
        }
        
        /// <summary>
        /// Adds the Create New Tool menu, with keys sec_00_15_01_CreateToolFromMaster and the
        /// matching WebView key; the classic key is also the menu's tag.
        /// </summary>
        private void AddCreateToolFromMaster(bool viewItemCatalog, UltraToolbarsManager manager)
        {
            AddCatalogViewItems(manager, "CreateNewTool", "Create New Tool", "Create New Tool", 
                "sec_00_15_01_CreateToolFromMaster", "sec_00_15_01_CreateToolFromMasterWebView", "sec_00_15_01_CreateToolFromMaster");
        }
        
        /// <summary>
        /// Button with the Download_Add icon; the caption is used as given and the key serves as
        /// the Tag.
        /// </summary>
        private void AddImportDataSource(string itemName, string key)
        {
            Appearance appRemove = new Appearance();
            appRemove.Image = toolBarIcons.Download_Add;
            ButtonTool removeLine = new ButtonTool(key);
            removeLine.Tag = key;
            removeLine.SharedProps.AppearancesSmall.Appearance = appRemove;
            removeLine.SharedProps.Caption = itemName;
            _buttons.Add(removeLine);
        }

        /// <summary>
        /// Button with the copy icon, the caption "Copy " + itemName, and the key as Tag.
        /// </summary>
        private void AddCopyItem(string itemName, string key)
        {
            Appearance appCopyItem = new Appearance();
            appCopyItem.Image = toolBarIcons.copy;
            ButtonTool copyItem = new ButtonTool(key);
            copyItem.Tag = key;
            copyItem.SharedProps.AppearancesSmall.Appearance = appCopyItem;
            copyItem.SharedProps.Caption = "Copy " + itemName;
            _buttons.Add(copyItem);
        }

        /// <summary>
        /// Button with the edit icon, the caption "Edit " + itemName, and the key as Tag.
        /// </summary>
        private void AddEditItem(string itemName, string key)
        {
            Appearance appEditItem = new Appearance();
            appEditItem.Image = toolBarIcons.Symbol_Edit;
            ButtonTool editItem = new ButtonTool(key);
            editItem.Tag = key;
            editItem.SharedProps.AppearancesSmall.Appearance = appEditItem;
            editItem.SharedProps.Caption = "Edit " + itemName;
            _buttons.Add(editItem);
        }

        /// <summary>
        /// Shares the edit icon with AddEditItem; only the "View " caption prefix and the key tell
        /// the two apart.
        /// </summary>
        private void AddViewItem(string itemName, string key)
        {
            Appearance appViewItem = new Appearance();
            appViewItem.Image = toolBarIcons.Symbol_Edit;
            ButtonTool viewItem = new ButtonTool(key);
            viewItem.Tag = key;
            viewItem.SharedProps.AppearancesSmall.Appearance = appViewItem;
            viewItem.SharedProps.Caption = "View " + itemName;
            _buttons.Add(viewItem);
        }

        /// <summary>
        /// Button with the delete icon, the caption "Delete " + itemName, and the key as Tag.
        /// </summary>
        private void AddDeleteItem(string itemName, string key)
        {
            Appearance appDeleteItem = new Appearance();
            appDeleteItem.Image = toolBarIcons.delete;
            ButtonTool deleteItem = new ButtonTool(key);
            deleteItem.Tag = key;
            deleteItem.SharedProps.AppearancesSmall.Appearance = appDeleteItem;
            deleteItem.SharedProps.Caption = "Delete " + itemName;
            _buttons.Add(deleteItem);
        }

        /// <summary>
        /// Print popup menu with children PrintAll and PrintSelected, registered in manager before
        /// the menu lists them by key. None of the three tools gets a Tag. The icon is set on the
        /// appearance the menu already holds instead of a new Appearance.
        /// </summary>
        private void AddPrintMenu(UltraToolbarsManager manager)
        {
            PopupMenuTool printToolbar = new PopupMenuTool("Print");
            printToolbar.SharedProps.Caption = "Print";
            printToolbar.SharedProps.AppearancesSmall.Appearance.Image = toolBarIcons.print;

            ButtonTool printAll = new ButtonTool("PrintAll");
            printAll.SharedProps.Caption = "All";

            ButtonTool printSelected = new ButtonTool("PrintSelected");
            printSelected.SharedProps.Caption = "Selected";

            manager.Tools.AddRange(new ToolBase[] { printToolbar, printAll, printSelected });
            printToolbar.Tools.AddToolRange(new string[] { "PrintAll", "PrintSelected" });

            _buttons.Add(printToolbar);
        }


        /// <summary>
        /// Button with the Tools_Stop icon, the caption "Retire " + itemName, and the key as Tag.
        /// </summary>
        private void AddRetireItem(string itemName, string key)
        {
            ButtonTool retireItem = new ButtonTool(key);

            Appearance appEditItem = new Appearance();
            appEditItem.Image = toolBarIcons.Tools_Stop;
            retireItem.SharedProps.AppearancesSmall.Appearance = appEditItem;
            retireItem.Tag = key;
            retireItem.SharedProps.Caption = "Retire " + itemName;
            _buttons.Add(retireItem);
        }

        /// <summary>
        /// Caption "Reinstate " + itemName, with the key as Tag and no icon.
        /// </summary>
        private void AddReinstateItem(string itemName, string key)
        {
            ButtonTool reinstateItem = new ButtonTool(key);
            reinstateItem.Tag = key;
            reinstateItem.SharedProps.Caption = "Reinstate " + itemName;
            _buttons.Add(reinstateItem);
        }

        /// <summary>
        /// Adds the Add Inventory menu for the given classic and web keys. The classic key doubles
        /// as the menu's tag.
        /// </summary>
        private void AddStockItem(bool viewItemCatalog, UltraToolbarsManager manager, string classicNavConstant, string webNavConstant)
        {
            AddCatalogViewItems(manager, "AddInventoryRecord", "Add Inventory Record", "Add Inventory", classicNavConstant, webNavConstant, classicNavConstant);
        }

        /// <summary>
        /// Text-only button with the caption "Transfer " + itemName and the key as Tag.
        /// </summary>
        private void AddTransfer(string itemName, string key)
        {
            ButtonTool transferItem = new ButtonTool(key);
            transferItem.Tag = key;
            transferItem.SharedProps.Caption = "Transfer " + itemName;
            _buttons.Add(transferItem);
        }

        /// <summary>
        /// Text-only "Mark All" button; the key is supplied by the caller and doubles as the Tag.
        /// </summary>
        private void AddMarkAll(string key)
        {
            ButtonTool markAllItem = new ButtonTool(key);
            markAllItem.Tag = key;
            markAllItem.SharedProps.Caption = "Mark All";
            _buttons.Add(markAllItem);
        }

        /// <summary>
        /// Text-only "Unmark All" button; the key doubles as the Tag.
        /// </summary>
        private void AddUnMarkAll(string key)
        {
            ButtonTool unmarkAllItem = new ButtonTool(key);
            unmarkAllItem.Tag = key;
            unmarkAllItem.SharedProps.Caption = "Unmark All";
            _buttons.Add(unmarkAllItem);
        }

        /// <summary>
        /// Text-only button with the caption "Process " + itemName and the key as Tag.
        /// </summary>
        private void AddProcess(string itemName, string key)
        {
            ButtonTool processItem = new ButtonTool(key);
            processItem.Tag = key;
            processItem.SharedProps.Caption = "Process " + itemName;
            _buttons.Add(processItem);
        }

        /// <summary>
        /// Button with the Shipping_Box_Check icon; the caption is the "Receive" prefix plus
        /// itemName, and the key is the Tag.
        /// </summary>
        private void AddReceive(string itemName, string key)
        {
            Appearance appReceive = new Appearance();
            appReceive.Image = toolBarIcons.Shipping_Box_Check;
            ButtonTool receiveItem = new ButtonTool(key);
            receiveItem.SharedProps.AppearancesSmall.Appearance = appReceive;
            receiveItem.Tag = key;
            receiveItem.SharedProps.Caption = "Receive  " + itemName;
            _buttons.Add(receiveItem);
        }

        /// <summary>
        /// Moves the staged tools onto _toolbar in order. _toolbar must already be assigned, and
        /// _buttons should hold only this build's tools.
        /// </summary>
        private void AddButtonsToToolbar()
        {
            ToolBase[] buttons = GetButtons();
            foreach (ToolBase btn in buttons)
            {

                // Tools.Add returns the position of the new entry. The Tag is written to the entry
                // the toolbar holds at that position, so the toolbar's own entry carries the tag
                // whether or not it is the same object as btn.
                int index = _toolbar.Tools.Add(btn);
                _toolbar.Tools[index].Tag = btn.Tag;
            }
        }
        #endregion

        #region Generic ToolBar Factory Methods

        /// <summary>
        /// Fixed key "Attachments", also used as the Tag, so every screen's Attachments button
        /// shares one key unless a builder overrides the tag, as the service request browser does.
        /// </summary>
        private void AddAttachments()
        {
            Appearance appAttachments = new Appearance();
            appAttachments.Image = toolBarIcons.Push_Pin_and_Note;
            ButtonTool attachmentsBtn = new ButtonTool("Attachments");
            attachmentsBtn.Tag = attachmentsBtn.Key;
            attachmentsBtn.SharedProps.AppearancesSmall.Appearance = appAttachments;
            attachmentsBtn.SharedProps.Caption = "Attachments";
            _buttons.Add(attachmentsBtn);
        }

        /// <summary>
        /// The caption is always "Save"; only the key, which doubles as the Tag, differs between
        /// screens.
        /// </summary>
        private void AddSave(string key)
        {
            Appearance appSave = new Appearance();
            appSave.Image = toolBarIcons.save;
            ButtonTool saveBtn = new ButtonTool(key);
            saveBtn.Tag = key;
            saveBtn.SharedProps.AppearancesSmall.Appearance = appSave;
            saveBtn.SharedProps.Caption = "Save";
            _buttons.Add(saveBtn);
        }

        /// <summary>
        /// Fixed key and tag "RemoveLine", with the CancelLine icon.
        /// </summary>
        private void AddRemoveLine()
        {
            Appearance appRemove = new Appearance();
            appRemove.Image = toolBarIcons.CancelLine;
            ButtonTool removeLine = new ButtonTool("RemoveLine");
            removeLine.Tag = removeLine.Key;
            removeLine.Tag = "RemoveLine";
            removeLine.SharedProps.Caption = "Remove Line";
            removeLine.SharedProps.AppearancesSmall.Appearance = appRemove;
            _buttons.Add(removeLine);
        }

        /// <summary>
        /// Fixed key "Cancel", also used as the Tag, with the Undo icon.
        /// </summary>
        private void AddCancel()
        {
            ButtonTool cancelBtn = new ButtonTool("Cancel");
            Appearance appCancel = new Appearance();
            appCancel.Image = toolBarIcons.Undo;
            cancelBtn.Tag = cancelBtn.Key;
            cancelBtn.SharedProps.Caption = "Cancel";
            cancelBtn.SharedProps.AppearancesSmall.Appearance = appCancel;
            _buttons.Add(cancelBtn);
        }

        /// <summary>
        /// Fixed key "CancelLine", also used as the Tag, with the caption "Cancel Line".
        /// </summary>
        private void AddCancelLine()
        {
            Appearance appRemove = new Appearance();
            appRemove.Image = toolBarIcons.CancelLine;
            ButtonTool removeLine = new ButtonTool("CancelLine");
            removeLine.Tag = removeLine.Key;
            removeLine.SharedProps.AppearancesSmall.Appearance = appRemove;
            removeLine.SharedProps.Caption = "Cancel Line";
            _buttons.Add(removeLine);
        }

        /// <summary>
        /// Fixed key "ViewLine", also used as the Tag. The Appearance is assigned without an image,
        /// so the button shows text only.
        /// </summary>
        private void AddViewLine()
        {
            Appearance appRemove = new Appearance();
            ButtonTool removeLine = new ButtonTool("ViewLine");
            removeLine.Tag = removeLine.Key;
            removeLine.SharedProps.AppearancesSmall.Appearance = appRemove;
            removeLine.SharedProps.Caption = "View Line";
            _buttons.Add(removeLine);
        }

        /// <summary>
        /// The key and Tag are both sec_01_10_01_ConvertServiceRequest on every toolbar that stages
        /// this button.
        /// </summary>
        private void AddConvertToWorkOrder()
        {
            Appearance appConvert = new Appearance();
            appConvert.Image = toolBarIcons.Invoice_Add;
            ButtonTool convert = new ButtonTool("sec_01_10_01_ConvertServiceRequest");
            convert.SharedProps.AppearancesSmall.Appearance = appConvert;
            convert.Tag = convert.Key;
            convert.SharedProps.AppearancesSmall.Appearance = appConvert;
            convert.SharedProps.Caption = "Convert to Work Order";
            _buttons.Add(convert);
        }

        /// <summary>
        /// Fixed key "Previous", also used as the Tag; the icon is centred vertically.
        /// </summary>
        private void AddPrevious()
        {
            Appearance appPrevious = new Appearance();
            appPrevious.Image = toolBarIcons.previous;
            ButtonTool previous = new ButtonTool("Previous");
            previous.Tag = previous.Key;
            appPrevious.ImageVAlign = VAlign.Middle;
            previous.SharedProps.AppearancesSmall.Appearance = appPrevious;
            previous.SharedProps.Caption = "Previous";
            _buttons.Add(previous);
        }

        /// <summary>
        /// Key and Tag sec_08_45_04_PublishToExcel, with a tooltip shown on hover.
        /// </summary>
        private void AddPublishToExcel()
        {
            Appearance appExcel = new Appearance();
            appExcel.Image = toolBarIcons.Spread_Sheet_Red_Add;
            ButtonTool publishToExcel = new ButtonTool("sec_08_45_04_PublishToExcel");
            publishToExcel.Tag = "sec_08_45_04_PublishToExcel";
            publishToExcel.SharedProps.AppearancesSmall.Appearance = appExcel;
            publishToExcel.SharedProps.ToolTipText = "Publish to MS Excel for Editing";
            publishToExcel.SharedProps.Caption = "Publish to Excel";
            _buttons.Add(publishToExcel);
        }

        /// <summary>
        /// Key and Tag sec_08_05_02_ImportFromExcel, with a tooltip and the Invoice_Add icon.
        /// </summary>
        private void AddImportFromExcel()
        {
            Appearance appExcel = new Appearance();
            appExcel.Image = toolBarIcons.Invoice_Add;
            ButtonTool importFromExcel = new ButtonTool("sec_08_05_02_ImportFromExcel");
            importFromExcel.SharedProps.AppearancesSmall.Appearance = appExcel;
            importFromExcel.SharedProps.ToolTipText = "Import MS Excel workbook";
            importFromExcel.SharedProps.Caption = "Import from Excel";
            importFromExcel.Tag = "sec_08_05_02_ImportFromExcel";
            _buttons.Add(importFromExcel);
        }

        /// <summary>
        /// Fixed key "Next", also used as the Tag; the icon is centred vertically.
        /// </summary>
        private void AddNext()
        {
            Appearance appNext = new Appearance();
            appNext.Image = toolBarIcons.next;
            ButtonTool next = new ButtonTool("Next");
            next.Tag = next.Key;
            appNext.ImageVAlign = VAlign.Middle;
            next.SharedProps.AppearancesSmall.Appearance = appNext;
            next.SharedProps.Caption = "Next";
            _buttons.Add(next);
        }

        /// <summary>
        /// Returns the staged button so a caller can adjust it after staging.
        /// </summary>
        private ButtonTool AddPrint()
        {
            Appearance appPrint = new Appearance();
            appPrint.Image = toolBarIcons.print;
            ButtonTool print = new ButtonTool("Print");
            print.Tag = print.Key;
            print.SharedProps.AppearancesSmall.Appearance = appPrint;
            print.SharedProps.Caption = "Print";
            _buttons.Add(print);
            return print;
        }

        /// <summary>
        /// The key is always "Export". The Tag is whatever the caller passes, and it stays null
        /// when the argument is left out, as in most builders here.
        /// </summary>
        private void AddExport(object tag=null)
        {
            Appearance appExport = new Appearance();
            appExport.Image = toolBarIcons.Export;
            ButtonTool export = new ButtonTool("Export");
            export.Tag = tag;
            export.SharedProps.AppearancesSmall.Appearance = appExport;
            export.SharedProps.Caption = "Export Data";
            export.SharedProps.ToolTipText = "Export Data in CSV Format";
            _buttons.Add(export);
        }

        /// <summary>
        /// Export popup menu with children ExportAll and ExportSelected, registered in manager
        /// before the menu lists them by key. No Tag is set on any of them.
        /// </summary>
        private void AddExportMenu(UltraToolbarsManager manager)
        {
            PopupMenuTool exportToolbar = new PopupMenuTool("Export");
            exportToolbar.SharedProps.Caption = "Export";
            exportToolbar.SharedProps.AppearancesSmall.Appearance.Image = toolBarIcons.Export;

            ButtonTool exportAll = new ButtonTool("ExportAll");
            exportAll.SharedProps.Caption = "All";

            ButtonTool exportSelected = new ButtonTool("ExportSelected");
            exportSelected.SharedProps.Caption = "Selected";

            manager.Tools.AddRange(new ToolBase[] { exportToolbar, exportAll, exportSelected });
            exportToolbar.Tools.AddToolRange(new string[] { "ExportAll", "ExportSelected" });

            _buttons.Add(exportToolbar);

        }

        /// <summary>
        /// Key "CheckAll" with no Tag.
        /// </summary>
        private void AddCheckAll()
        {
            Appearance appCheckAll = new Appearance();
            appCheckAll.Image = toolBarIcons.Check_All;
            ButtonTool checkAll = new ButtonTool("CheckAll");
            checkAll.SharedProps.AppearancesSmall.Appearance = appCheckAll;
            checkAll.SharedProps.Caption = "Check All";
            _buttons.Add(checkAll);
        }

        /// <summary>
        /// Key "UncheckAll" with no Tag.
        /// </summary>
        private void AddUnCheckAll()
        {
            Appearance appUnCheckAll = new Appearance();
            appUnCheckAll.Image = toolBarIcons.UnCheck_All;
            ButtonTool uncheckAll = new ButtonTool("UncheckAll");
            uncheckAll.SharedProps.AppearancesSmall.Appearance = appUnCheckAll;
            uncheckAll.SharedProps.Caption = "Uncheck All";
            _buttons.Add(uncheckAll);
        }

        /// <summary>
        /// Fixed key and tag sec_00_42_04_ReinstateTool, with the caption "Reinstate". The
        /// Appearance has no image. Unlike AddReinstateItem, it takes no arguments.
        /// </summary>
        private void AddReinstate()
        {
            Appearance app = new Appearance();
            ButtonTool reinstateItem = new ButtonTool("sec_00_42_04_ReinstateTool");
            reinstateItem.Tag = "sec_00_42_04_ReinstateTool";
            reinstateItem.SharedProps.AppearancesSmall.Appearance = app;
            reinstateItem.SharedProps.Caption = "Reinstate";
            _buttons.Add(reinstateItem);
        }

        #endregion
    }
}
