/*
 * State after picking has ended, inheriting the transfer-permission check from
 * PickTicketStateBase. Save asks about a transfer only when the user holds that permission. For
 * any answer other than Cancel, the ticket gets a fresh DonePicking state. ApplyState disables
 * every header field except notes, along with the scan box and both grids.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    internal class DonePicking : PickTicketStateBase, IPickTicketState
    {
        public string Name { get { return "Done Picking"; } }

        private ctrPickTicket PickTicket
        {
            get;
            set;
        }

        public DonePicking(ctrPickTicket pickTicket)
        {
            PickTicket = pickTicket;
        }

        public void ApplyScanState()
        {
            TWUser.Instance.EnableControl(PickTicket.scanBox, false);
        }

        public DialogResult Save()
        {
            // Without the transfer permission, the prompt is skipped and the save goes ahead
            // straight away.
            if (CanTransfer)
            {
                DialogResult result = MessageBox.Show("Transfer Picked Items?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Cancel returns before State is replaced, so the caller sees Cancel and the
                // current state object is kept.
                if (result == DialogResult.Cancel)
                {
                    return result;
                }

                if (result == DialogResult.Yes)
                {
                    // Only a Yes requests a transfer after saving. No saves without one.
                    PickTicket.TransferAfterSave = true;
                }
            }

            // A new instance of the same state is assigned even though nothing has changed, so
            // State is replaced on every save that is not cancelled.
            PickTicket.State = new DonePicking(PickTicket);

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

        public void ApplyState()
        {
            PickTicket.clpPickFrom.Enabled = false;
            PickTicket.ddlFromCostCenter.Enabled = false;
            PickTicket.ddlFromCostCode.Enabled = false;

            PickTicket.clpPickFor.Enabled = false;
            PickTicket.ddlForCostCenter.Enabled = false;
            PickTicket.ddlForCostCode.Enabled = false;
            
            PickTicket.tbxNotes.Enabled = true;
            PickTicket.tbxRequestNumber.Enabled = false;
            PickTicket.ddlRequestedBy.Enabled = false;
            
            PickTicket.dtpDueDate.Enabled = false;
            PickTicket.ddlAssignedTo.Enabled = false;
            PickTicket.tbxClosed.Enabled = false;

            TWUser.Instance.EnableControl(PickTicket.scanBox, false);
            TWUser.Instance.EnableControl(PickTicket.ugToPick, false);
            TWUser.Instance.EnableControl(PickTicket.ugPicked, false);
        }
    }
}
