/*
 * State while items are being picked. Save asks up to two questions: first whether to transfer, if
 * the user holds the transfer permission, then whether to close the ticket. A Cancel at either
 * point returns Cancel with nothing changed. Closing moves the ticket to Complete, otherwise it
 * stays InProgress, and a Yes to the transfer question sets TransferAfterSave. ApplyState locks
 * the header except notes and enables both grids, while ApplyScanState points the scan box at tool
 * assets.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    internal class InProgress : PickTicketStateBase, IPickTicketState
    {
        public string Name { get { return "In Progress"; } }

        private ctrPickTicket PickTicket
        {
            get;
            set;
        }

        public InProgress(ctrPickTicket pickTicket)
        {
            PickTicket = pickTicket;
        }

        public void ApplyScanState()
        {
            PickTicket.scanBox.AssetType = AssetType.Tools;
            PickTicket.scanBox.ChooserType = GARMEVIO.Enterprise.Views.Share.ChooserType.Assets;
            TWUser.Instance.EnableControl(PickTicket.scanBox, true);
        }

        public DialogResult Save()
        {
            // Starts as No so that, without the permission, the transfer flag below is never set.
            DialogResult transfer = DialogResult.No;
            if (CanTransfer)
            {
                transfer = MessageBox.Show("Transfer picked items?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (transfer == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
            }
            // Asked whatever the transfer answer was, including when that question was skipped.
            DialogResult result = MessageBox.Show("Close this ticket?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return DialogResult.Cancel;
            }

            // The flag is set only after both questions pass, so a Cancel on the close question
            // leaves TransferAfterSave untouched. Example: Yes to transfer and No to close sets
            // the flag and keeps the ticket InProgress.
            if (transfer == DialogResult.Yes)
            {
                PickTicket.TransferAfterSave = true;
            }
            if (result == DialogResult.Yes)
            {
                PickTicket.State = new Complete(PickTicket);
            }
            else
            {
                PickTicket.State = new InProgress(PickTicket);
            }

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

            // The scan box is not touched here, unlike in the other locked states. ApplyScanState
            // is what sets and enables it.
            TWUser.Instance.EnableControl(PickTicket.ugToPick, true);
            TWUser.Instance.EnableControl(PickTicket.ugPicked, true);
        }
    }
}
