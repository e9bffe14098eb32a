/*
 * Drives the pick ticket browser: Show places the browser control in a workspace, and the create,
 * pick and view actions hand off to one shared pick ticket work item kept in WorkItemRegistry.
 * That work item is added as a child of this one on first use and reused after that. Later actions
 * show it in the workspace remembered by Show, so Show is expected to run first.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.PickTickets
{
    public class PickTicketBrowserWorkItem : WorkItem
    {
        /// <summary>
        /// Set only by Show; actions run before any Show pass null as the workspace.
        /// </summary>
        IWorkspace _workspace;


        public void Show(IWorkspace workspace)
        {
            bool isNew = false;
            _workspace = workspace;

            // Looked up before CabManager.Show so that isNew records whether the control already
            // existed, and BindMe runs only on its first show.
            ctrPickTicketBrowser ctr = Items.Get<ctrPickTicketBrowser>("PickTicketBrowser");
            if (ctr == null)
            {
                isNew = true;
            }

            ctr = CabManager.Show<ctrPickTicketBrowser>(this, workspace,
                                                        "PickTicketBrowser",
                                                        "Pick Ticket Browser");
            if (isNew)
            {
                ctr.BindMe();
            }
        }


        public void CreateNewPickTicket()
        {
            Ioc.Resolve<ILog>().Debug("Create a pick ticket");
            EnsureWorkItem();
            WorkItemRegistry.Instance.PickTicketWI.CreateNewPickTicket();
        }


        /// <summary>
        /// When the registry already holds a work item, it is shown with false regardless of
        /// existingTicket; the flag only reaches a newly created one.
        /// </summary>
        private void EnsureWorkItem(bool existingTicket = false)
        {
            if (WorkItemRegistry.Instance.PickTicketWI != null)
            {
                WorkItemRegistry.Instance.PickTicketWI.Show(_workspace, false);
            }
            else
            {
                // Stored in the registry so later calls reuse this instance instead of adding
                // another.
                PickTicketWorkItem wi = this.WorkItems.AddNew<PickTicketWorkItem>("PickTicketWorkItem");
                WorkItemRegistry.Instance.PickTicketWI = wi;
                WorkItemRegistry.Instance.PickTicketWI.Show(_workspace, existingTicket);
            }
        }


        /// <summary>
        /// Open a picker given a pick ticket id
        /// </summary>
        public void Pick(Guid pickTicketId)
        {
            Ioc.Resolve<ILog>().Debug("Pick a pick ticket");
            EnsureWorkItem();
            WorkItemRegistry.Instance.PickTicketWI.Pick(pickTicketId);
        }


        /// <summary>
        /// Open a pick ticket for viewing
        /// </summary>
        public void View(Guid pickTicketId)
        {
            Ioc.Resolve<ILog>().Debug("View pick ticket");
            // Only View passes true; Pick and CreateNewPickTicket use the default false.
            EnsureWorkItem(true);
            WorkItemRegistry.Instance.PickTicketWI.ViewPickTicket(pickTicketId);
        }

    }
}
