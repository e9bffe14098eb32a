/*
 * Gives a side panel of link labels in collapsible group boxes, each opening an editor for one
 * shared list. Most link handlers follow the same path: show a wait cursor, open the editor with
 * ShowDialog, publish a ListChangeEvent for each list type touched, then have
 * UltraGridValueListObserver reload those types so grid drop-downs pick up the edits. Some
 * handlers return early when IsEntitledTo rejects their key. On Load, each link gets a Tag string
 * and the List Utilities box is resized from a feature flag. ShowList lets other code open three
 * of the editors by list type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.ValueList;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    [SmartPart]
    public partial class ctrACTListMaintenance : TWUserControl
    {
        /// <summary>
        /// Injected through ParentWorkItem and read only by the Data Merge handler, which passes it
        /// to the merge editor's Init.
        /// </summary>
        private WorkItem _parentWorkItem;

        /// <summary>
        /// Published globally through the event broker; ShowLocations raises it before its
        /// list-change events.
        /// </summary>
        [EventPublication("topic://Core/StockpointListChangedEvent", PublicationScope.Global)]
        public event EventHandler<EventArgs> RefreshOrgTree;

        /// <summary>
        /// Published globally; FireListChangeEvent raises it once for every list type an editor may
        /// have changed.
        /// </summary>
        [EventPublication("topic://TWSCShell/ListChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<ListType>> ListChangeEvent;

        /// <summary>
        /// Delivered on the UI thread, so PerformLayout can touch the controls directly when the
        /// toolbar changes.
        /// </summary>
        [EventSubscription("topic://TWSCShell/ToolBarChangeEvent", Thread = ThreadOption.UserInterface)]
        public void ToolBarChangeEvent(object sender, DataEventArgs<string> e)
        {
            PerformLayout();
        }

        /// <summary>
        /// Write-only; the value is kept for lblDataMerge_LinkClicked.
        /// </summary>
        [ServiceDependency]
        public WorkItem ParentWorkItem
        {
            set { _parentWorkItem = value; }
        }

        [ServiceDependency]
        public ShellWorkItem WorkItem { private get; set; }

        [CreateNew]
        public ListMaintenanceController Controller
        {
            set { }
        }

        public ctrACTListMaintenance()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it overwrites link and header colors that
            // the designer code has just set.
            RecolorControls();
        }

        private void btn_04_10_00_Certifications_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            //not tab
            ShowCertifications();
        }

        private void btn_04_05_00_Categories_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            //not tab
            ShowCategories();
        }


        private void btn_04_15_00_Classes_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            //not tab
            ShowClasses();
        }

        /// <summary>
        /// Returns before any editor or event when IsEntitledTo("JC_And_B") is false; ShowList
        /// reaches ShowCostCenters without going through this check.
        /// </summary>
        private void btn_04_20_00_CostCenters_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {            
            if ( !IsEntitledTo( "JC_And_B" ) )
                return;
            //not tab
            ShowCostCenters();
        }

        private void btn_04_30_00_Customers_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            //not tab
            ShowCustomers();
        }

        private void btn_04_90_00_Descriptions_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // not tab
            ShowDescriptions();
        }

        private void btn_04_91_00_Numbering_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // not tab
            ShowNumbering();
        }

        /// <summary>
        /// Same pattern as the Show* methods, but inline: the events fire and the reload runs after
        /// ShowDialog returns, whatever the user did in the editor.
        /// </summary>
        private void btn_04_40_00_Departments_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrDepartments f = new ctrDepartments();
            f.ShowDialog( @"Departments", false );
            FireListChangeEvent( ListType.Departments );
            UltraGridValueListObserver.Instance.Reload( ListType.Departments );
        }

        private void btn_04_45_00_Employees_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            //not tab
            ShowEmployees();
        }

        private void btn_04_50_00_EmployeeTypes_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrEmployeeTypes f = new ctrEmployeeTypes();
            f.ShowDialog( @"Employee Types", false );
            FireListChangeEvent( ListType.EmployeeTypes );
            UltraGridValueListObserver.Instance.Reload( ListType.EmployeeTypes );
        }

        private void btn_04_55_00_Locations_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            //not tab
            ShowLocations();
        }

        private void btn_04_60_00_Manufacturers_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrManufacturers f = new ctrManufacturers();
            // Passes true as the second ShowDialog argument, unlike the other list editors here.
            f.ShowDialog( @"Manufacturers", true );
            FireListChangeEvent( ListType.Manufacturers );
            UltraGridValueListObserver.Instance.Reload( ListType.Manufacturers );
        }

        private void btn_04_65_00_ShippingMethods_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrShippingMethods f = new ctrShippingMethods();
            f.ShowDialog( @"Shipping Methods", false );
            FireListChangeEvent( ListType.ShippingMethods );
            UltraGridValueListObserver.Instance.Reload( ListType.ShippingMethods );
        }

        private void btn_04_70_00_StatusCodes_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrStatusCodes f = new ctrStatusCodes();
            f.ShowDialog( @"Status Codes", false );
            FireListChangeEvent( ListType.StatusCodes );
            UltraGridValueListObserver.Instance.Reload( ListType.StatusCodes );
        }

        private void btn_04_75_00_UnitsOfMeasure_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrUnitsOfMeasure f = new ctrUnitsOfMeasure();
            f.ShowDialog( @"Units Of Measure", false );
            FireListChangeEvent( ListType.UnitsOfMeasure );
            UltraGridValueListObserver.Instance.Reload( ListType.UnitsOfMeasure );
        }

        private void btn_04_80_00_Vendors_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // Gated on the "P_And_R" entitlement key; this handler is wired to the btnVendors link
            // in the designer code.
            if ( !IsEntitledTo( "P_And_R" ) )
                return;
            Cursor.Current = Cursors.WaitCursor;
            ctrVendors f = new ctrVendors();
            f.ShowDialog( @"Vendors", false );
            FireListChangeEvent( ListType.Vendors );
            UltraGridValueListObserver.Instance.Reload( ListType.Vendors );
        }

        private void btn_04_25_00_CostCodes_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            if ( !IsEntitledTo( "JC_And_B" ) )
                return;
            Cursor.Current = Cursors.WaitCursor;
            ctrCostCodes f = new ctrCostCodes();
            f.ShowDialog( @"Cost Codes", false );
            FireListChangeEvent( ListType.CostCodes );
            UltraGridValueListObserver.Instance.Reload( ListType.CostCodes );
        }

        private void btn_04_85_00_Contractors_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrContractors f = new ctrContractors();
            f.ShowDialog( @"Contractors", false );
            FireListChangeEvent( ListType.Contractors );
            UltraGridValueListObserver.Instance.Reload( ListType.Contractors );
        }

        /// <summary>
        /// Opens its editor only; no list-change event or value-list reload follows.
        /// </summary>
        private void btn_NumberBlocks_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrNumberBlocks f = new ctrNumberBlocks();
            f.ShowDialog( @"Numbers", false );
        }

        private void lblServiceClasses_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // Gated on the "S_And_C" entitlement key before the editor is built.
            if ( !IsEntitledTo( "S_And_C" ) )
                return;
            Cursor.Current = Cursors.WaitCursor;
            ctrServiceClasses f = new ctrServiceClasses();
            f.ShowDialog("Service Classes", false);
            FireListChangeEvent(ListType.ServiceClasses);
            UltraGridValueListObserver.Instance.Reload( ListType.ServiceClasses );
        }

        /// <summary>
        /// The only handler that resets the cursor itself, after Init and before the editor is
        /// shown.
        /// </summary>
        private void lblDataMerge_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrDataMerge f = new ctrDataMerge();
            // Needs ParentWorkItem to have been injected first; Init receives whatever value was
            // stored, including null.
            f.Init( _parentWorkItem );
            Cursor.Current = Cursors.Default;
            f.ShowDialog( @"Data Merger", false );
        }

        #region Publisher Actions

        private void ShowCertifications( Guid? specificId = null )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrCertifications f = new ctrCertifications();
            f.ShowDialog( "Certifications", false );
            FireListChangeEvent( ListType.Certifications );
            UltraGridValueListObserver.Instance.Reload( ListType.Certifications );
        }


        /// <summary>
        /// One editor covers four list types, so four change events are published, one per type.
        /// </summary>
        private void ShowCategories( Guid? specificId = null )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrCategories f = new ctrCategories();
            f.ShowDialog( "Categories", false );
            FireListChangeEvent( ListType.CategoriesTemplates );
            FireListChangeEvent( ListType.CategoriesMasters );
            FireListChangeEvent( ListType.CategoriesTools );
            FireListChangeEvent( ListType.CategoriesMaterials );
            var categoryTypes = new List<ListType>
            {
                ListType.CategoriesTemplates,
                ListType.CategoriesMasters,
                ListType.CategoriesTools,
                ListType.CategoriesMaterials
            };
            // A single Reload call is given all four types, where the single-list editors reload
            // one type.
            UltraGridValueListObserver.Instance.Reload( categoryTypes );
        }

        private void ShowClasses( Guid? specificId = null )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrClasses f = new ctrClasses();
            f.ShowDialog( "Classes", false );
            FireListChangeEvent( ListType.ItemClasses );
            UltraGridValueListObserver.Instance.Reload( ListType.ItemClasses );
        }


        private void ShowCostCenters( Guid? specificId = null )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrCostCenters f = new ctrCostCenters();
            f.ShowDialog( "Cost Centers", false );
            FireListChangeEvent( ListType.CostCenters );
            UltraGridValueListObserver.Instance.Reload( ListType.CostCenters );
        }

        private void ShowDescriptions()
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrDescriptions f = new ctrDescriptions();
            f.ShowDialog("Descriptions", false);
            FireListChangeEvent(ListType.Descriptions);
            UltraGridValueListObserver.Instance.Reload(ListType.Descriptions);
        }
        /// <summary>
        /// Builds a plain 800 x 400 host control and puts a browser control in it, instead of using
        /// a dedicated list editor. No list-change event or reload follows.
        /// </summary>
        private void ShowNumbering()
        {
            Cursor.Current = Cursors.WaitCursor;
            TWUserControl f = new TWUserControl();
            f.Size = new System.Drawing.Size(800, 400);
            TWCloudWebBrowser cb = new TWCloudWebBrowser("nextNumberAdmin", "");
            cb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            cb.AutoSize = true;
            f.Controls.Add(cb);
            f.ShowDialog("Numbering", true);
        }
        
        private void ShowCustomers( Guid? specificId = null )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrCustomers f = new ctrCustomers();
            f.ShowDialog( "Customers", false );
            FireListChangeEvent( ListType.Customers );
            UltraGridValueListObserver.Instance.Reload( ListType.Customers );
        }


        /// <summary>
        /// The only editor here that receives specificId, passing it to the ctrLocations
        /// constructor.
        /// </summary>
        private void ShowLocations( Guid? specificId = null )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrLocations f = new ctrLocations( specificId );
            f.ShowDialog( "Locations", false );
            // Raises the global stockpoint-list event first, then list-change events for both
            // Locations and Entities, since the Locations editor can affect both.
            RefreshOrgTree( this, new EventArgs() );
            FireListChangeEvent( ListType.Locations );
            FireListChangeEvent( ListType.Entities );
            var changeList = new List<ListType>
            {
                ListType.Locations,
                ListType.Entities
            };
            UltraGridValueListObserver.Instance.Reload( changeList );
        }

        /// <summary>
        /// Changes to employees are published as both Employees and Entities, and both are reloaded
        /// together.
        /// </summary>
        private void ShowEmployees( Guid? specificId = null )
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrEmployee f = new ctrEmployee();
            f.ShowDialog( "Employees", false );
            FireListChangeEvent( ListType.Employees );
            FireListChangeEvent( ListType.Entities );
            var changeList = new List<ListType>
            {
                ListType.Employees,
                ListType.Entities
            };
            UltraGridValueListObserver.Instance.Reload( changeList );
        }

        /// <summary>
        /// Public so other code can raise the broker event. The null-conditional Invoke makes the
        /// call a no-op when nothing has subscribed.
        /// </summary>
        public void FireListChangeEvent( ListType listType )
        {
            ListChangeEvent?.Invoke( this, new DataEventArgs<ListType>( listType ) );
        }

        #endregion

        #region Helper Methods.

        /// <summary>
        /// Assigns Tag strings to every link, then sizes the List Utilities box from the
        /// Descriptions and Numbering links, then calls BindMe after all Tags are in place.
        /// </summary>
        private void ctrACTListMaintenance_Load( object sender, EventArgs e )
        {
            btn_04_05_00_Categories.Tag = "sec_04_05_00";
            btn_04_10_00_Certifications.Tag = "sec_04_10_00";
            btn_04_15_00_Classes.Tag = "sec_04_15_00";
            btn_04_20_00_CostCenters.Tag = "sec_04_20_00";
            btn_04_25_00_CostCodes.Tag = "sec_04_25_00";
            btn_04_30_00_Customers.Tag = "sec_04_30_00";
            btn_04_40_00_Departments.Tag = "sec_04_40_00";
            btn_04_45_00_Employees.Tag = "sec_04_45_00";
            btn_04_50_00_EmployeeTypes.Tag = "sec_04_50_00";
            btn_04_55_00_Locations.Tag = "sec_04_55_00";
            btn_04_60_00_Manufacturers.Tag = "sec_04_60_00";
            btn_04_65_00_ShippingMethods.Tag = "sec_04_65_00";
            btn_04_70_00_StatusCodes.Tag = "sec_04_70_00";
            btn_04_75_00_UnitsOfMeasure.Tag = "sec_04_75_00";
            btn_04_85_00_Contractors.Tag = "sec_04_85_00";
            btn_04_90_00_Descriptions.Tag = "sec_04_90_00";
            btn_04_91_00_Numbering.Tag = "sec_04_91_00";

            // The flags adapter is resolved from the container every time the control loads.
            IFlagsAdapter adapter = Ioc.Resolve<IFlagsAdapter>();
            btn_04_90_00_Descriptions.Visible = true;

            // Numbering shows only when the "UseNextNumber" flag is set; the default is false. The
            // next statement subtracts a fixed 46 (17 + 40 - 11) and adds 23 for each visible link
            // of the two. With both visible, 23 + 23 - 46 = 0, so the box stays at its designer
            // height of 90. With one visible, 23 - 46 = -23, so it shrinks to 67.
            btn_04_91_00_Numbering.Visible = adapter.GetFlag("UseNextNumber", false);
            
            //adjust boundbox for hidden button

            ultraExpandableGroupBox2.Height += ((btn_04_90_00_Descriptions.Visible ? 23 : 0)
                + (btn_04_91_00_Numbering.Visible ? 23 : 0))-(17+40-11); // 2 links
            // Designer code puts Numbering at Y 42, below Descriptions at 21. When Numbering is
            // the only one shown, this moves it up one 23-pixel row, to 19, so no gap is left.
            if(btn_04_91_00_Numbering.Visible && !btn_04_90_00_Descriptions.Visible)
            {
                btn_04_91_00_Numbering.Location = new System.Drawing.Point(btn_04_91_00_Numbering.Location.X, btn_04_91_00_Numbering.Location.Y - 23);
            }
            //P&R ones?
            btnVendors.Tag = "sec_04_80_00";
            //DataMerge
            lblDataMerge.Tag = "sec_04_95_04";
            //Number Blocks
            btn_NumberBlocks.Tag = "sec_04_91_00";

            // The Service Classes link is given the same Tag string as the Classes link. The
            // Number Blocks link above shares a Tag with Numbering, and the Data Merge Tag set
            // here replaces the value assigned in the designer code.
            lblServiceClasses.Tag = "sec_04_15_00";

            BindMe();
        }

        /// <summary>
        /// Short form for callers that have no specific record to open.
        /// </summary>
        public void ShowList( ListType listType )
        {
            ShowList( listType, null );
        }

        /// <summary>
        /// Callers must pass CostCenters, Locations or Employees. These calls bypass the
        /// entitlement check in the cost-centers link handler.
        /// </summary>
        public void ShowList( ListType listType, Guid? specificId )
        {
            switch ( listType )
            {
                case ListType.CostCenters:
                    ShowCostCenters( specificId );
                    break;
                case ListType.Locations:
                    ShowLocations( specificId );
                    break;
                case ListType.Employees:
                    ShowEmployees( specificId );
                    break;
                // Every other list type, including ones the links can open, throws here rather
                // than being ignored.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Runs from the constructor, so the brand palette must be available before the control is
        /// created.
        /// </summary>
        private void RecolorControls()
        {
            var palette = TWUser.Instance.BrandPalette;
            // With the default palette, the designer colors stay. Otherwise, every link except
            // Descriptions and Numbering gets palette.Base as its active color. Header
            // hot-tracking is recolored only on the Tools & Materials, Purchasing & Receiving and
            // Job Cost & Billing boxes.
            if ( !palette.IsDefault() )
            {
                btn_04_05_00_Categories.ActiveLinkColor = palette.Base;
                btn_04_10_00_Certifications.ActiveLinkColor = palette.Base;
                btn_04_15_00_Classes.ActiveLinkColor = palette.Base;
                btn_04_20_00_CostCenters.ActiveLinkColor = palette.Base;
                btn_04_25_00_CostCodes.ActiveLinkColor = palette.Base;
                btn_04_30_00_Customers.ActiveLinkColor = palette.Base;
                btn_04_40_00_Departments.ActiveLinkColor = palette.Base;
                btn_04_45_00_Employees.ActiveLinkColor = palette.Base;
                btn_04_50_00_EmployeeTypes.ActiveLinkColor = palette.Base;
                btn_04_55_00_Locations.ActiveLinkColor = palette.Base;
                btn_04_60_00_Manufacturers.ActiveLinkColor = palette.Base;
                btn_04_65_00_ShippingMethods.ActiveLinkColor = palette.Base;
                btn_04_70_00_StatusCodes.ActiveLinkColor = palette.Base;
                btn_04_75_00_UnitsOfMeasure.ActiveLinkColor = palette.Base;
                btn_04_85_00_Contractors.ActiveLinkColor = palette.Base;
                btn_NumberBlocks.ActiveLinkColor = palette.Base;
                lblDataMerge.ActiveLinkColor = palette.Base;
                btnVendors.ActiveLinkColor = palette.Base;
                lblServiceClasses.ActiveLinkColor = palette.Base;
                ultraExpandableGroupBox1.HeaderHotTrackingAppearance.BackColor = palette.GradientStart;
                ultraExpandableGroupBox1.HeaderHotTrackingAppearance.BackColor2 = palette.GradientEnd;
                ultraExpandableGroupBox1.HeaderHotTrackingAppearance.ForeColor = palette.ForeColor;
                ultraExpandableGroupBox3.HeaderHotTrackingAppearance.BackColor = palette.GradientStart;
                ultraExpandableGroupBox3.HeaderHotTrackingAppearance.BackColor2 = palette.GradientEnd;
                ultraExpandableGroupBox3.HeaderHotTrackingAppearance.ForeColor = palette.ForeColor;
                ultraExpandableGroupBox4.HeaderHotTrackingAppearance.BackColor = palette.GradientStart;
                ultraExpandableGroupBox4.HeaderHotTrackingAppearance.BackColor2 = palette.GradientEnd;
                ultraExpandableGroupBox4.HeaderHotTrackingAppearance.ForeColor = palette.ForeColor;
            }
        }

        #endregion
    }
}
