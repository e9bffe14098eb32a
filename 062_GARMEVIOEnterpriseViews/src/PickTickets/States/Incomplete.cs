/*
 * State for a ticket that was not fully picked. Save asks a single question, worded according to
 * the transfer permission, and maps the answer to Complete, a fresh Incomplete, or a cancelled
 * save. ApplyScanState enables the scan box for tool assets. ApplyState disables the header except
 * notes, the scan box and the to-pick grid.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    internal class Incomplete : PickTicketStateBase, IPickTicketState
    {
        public string Name { get { return "Incomplete"; } }

        private ctrPickTicket PickTicket
        {
            get;
            set;
        }

        public Incomplete(ctrPickTicket pickTicket)
        {
            PickTicket = pickTicket;
        }

        /// <summary>
        /// Yes always moves to Complete, No keeps a fresh Incomplete and Cancel stops the save.
        /// With permission the prompt asks to transfer, and Yes also sets TransferAfterSave.
        /// </summary>
        public DialogResult Save()
        {
            // A single prompt serves both cases, so with the permission a Yes means transfer and
            // complete together. Save offers no answer that transfers while staying Incomplete.
            DialogResult result;
            if (CanTransfer)
            {
                result = MessageBox.Show("Transfer picked items?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            }
            else
            {
                result = MessageBox.Show("Complete this ticket?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            }
            switch (result)
            {
                case DialogResult.Cancel:
                    return result;
                case DialogResult.Yes:
                    // Checked again because the question shown may have been the completion one.
                    // Without the permission, Yes completes with no transfer.
                    if (CanTransfer)
                    {
                        PickTicket.TransferAfterSave = true;
                    }
                    PickTicket.State = new Complete(PickTicket);
                    break;
                // Any other result, including No, keeps the ticket Incomplete with no transfer.
                case DialogResult.No:
                default:
                    PickTicket.State = new Incomplete(PickTicket);
                    break;
            }

            // Yes is returned for every answer except Cancel, so the caller goes on with the save.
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

        /// <summary>
        /// Sets the scan box to tool assets and enables it, while ApplyState disables it. Whichever
        /// of the two runs last decides the scan box state.
        /// </summary>
        public void ApplyScanState()
        {
            PickTicket.scanBox.AssetType = AssetType.Tools;
            PickTicket.scanBox.ChooserType = GARMEVIO.Enterprise.Views.Share.ChooserType.Assets;
            TWUser.Instance.EnableControl(PickTicket.scanBox, true);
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

            // ugPicked is not changed here, so it keeps whatever enabled state it already had.
            TWUser.Instance.EnableControl(PickTicket.scanBox, false);
            TWUser.Instance.EnableControl(PickTicket.ugToPick, false);
        }
    }
}
