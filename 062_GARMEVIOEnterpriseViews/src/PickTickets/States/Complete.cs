/*
 * Read-only state for a finished ticket, entered from InProgress or Incomplete when the user
 * confirms closing or completing. Save returns Yes with no prompt and keeps the current state.
 * Only the notes box stays editable. The two grids stay enabled but reject adding, deleting and
 * updating rows, so their contents can still be viewed.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    internal class Complete : IPickTicketState
    {
        public string Name { get { return "Complete"; } }

        private ctrPickTicket PickTicket
        {
            get;
            set;
        }

        public Complete(ctrPickTicket pickTicket)
        {
            PickTicket = pickTicket;
        }

        /// <summary>
        /// Returns Yes with no prompt and leaves State as it is, so saving a complete ticket never
        /// moves it to another state.
        /// </summary>
        public DialogResult Save()
        {
            return DialogResult.Yes;
        }

        public bool CanAddPickLines
        {
            get { return false; }
        }

        public bool CanEditPickTicket
        {
            get { return false; }
        }

        public void ApplyScanState()
        {
            TWUser.Instance.EnableControl(PickTicket.scanBox, false);            
        }

        public void ApplyState()
        {
            PickTicket.clpPickFrom.Enabled = false;
            PickTicket.ddlFromCostCenter.Enabled = false;
            PickTicket.ddlFromCostCode.Enabled = false;

            PickTicket.clpPickFor.Enabled = false;
            PickTicket.ddlForCostCenter.Enabled = false;
            PickTicket.ddlForCostCode.Enabled = false;
            
            // Notes are the only header field left enabled.
            PickTicket.tbxNotes.Enabled = true;
            PickTicket.tbxRequestNumber.Enabled = false;
            PickTicket.ddlRequestedBy.Enabled = false;
            
            PickTicket.dtpDueDate.Enabled = false;
            PickTicket.ddlAssignedTo.Enabled = false;
            PickTicket.tbxClosed.Enabled = false;

            TWUser.Instance.EnableControl(PickTicket.scanBox, false);

            // The grids are enabled, unlike in Cancelled, but the Override settings below block
            // every kind of row change.
            TWUser.Instance.EnableControl(PickTicket.ugToPick, true);
            PickTicket.ugToPick.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            PickTicket.ugToPick.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            PickTicket.ugToPick.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;

            TWUser.Instance.EnableControl(PickTicket.ugPicked, true);
            PickTicket.ugPicked.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            PickTicket.ugPicked.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            PickTicket.ugPicked.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
        }
    }
}
