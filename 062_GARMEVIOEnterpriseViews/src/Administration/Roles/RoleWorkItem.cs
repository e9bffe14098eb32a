/*
 * Shows one roles view, a ctrUserRoles control kept in this work item's Items under the key
 * "ctrUserRoles", in a caller-supplied workspace using Infragistics dock placement hints.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using System.Windows.Forms;
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Win.UltraWinDock;
using GARMEVIO.Library.Logging;
namespace GARMEVIO.Enterprise.Views.Administration.Roles 
{
    public class RoleWorkItem : WorkItem  
    {

        /// <summary>
        /// Holds the view fetched or created by Show, and stays null until Show runs.
        /// </summary>
        private ctrUserRoles myMainView;
                   
                  
        /// <summary>
        ///Handle showing the smartpart view on the desired work space
        /// </summary> 
        /// <param name="dockWorkspace">The Main Dock Work space on the main view screen</param>
        private Microsoft.Practices.CompositeUI.SmartParts.IWorkspace _workspace; 
        public void Show(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace dockWorkspace) 
        { 
            _workspace = dockWorkspace;

            // Reuses any view already stored under this key, so repeated Show calls do not create
            // a second control.
            myMainView = Items.Get<ctrUserRoles>("ctrUserRoles");

            if (myMainView == null)
            {
                myMainView = Items.AddNew<ctrUserRoles>("ctrUserRoles");
            } 

            // Docks the view at the top as a tab in the "DockTop" group, titled Roles.
            UltraDockSmartPartInfo info = new UltraDockSmartPartInfo();
            info.DefaultLocation = Infragistics.Win.UltraWinDock.DockedLocation.DockedTop;
            info.DefaultPaneStyle = ChildPaneStyle.TabGroup;
            info.PreferredGroup = "DockTop"; 
            info.Title = "Roles"; 

            _workspace.Show(myMainView, info);
            _workspace.Show(myMainView, info); 
            
        } 
    } 
}
