/*
 * Final state for a cancelled ticket. ApplyState disables every header field, the scan box and
 * both grids. Save returns No without prompting and without changing state, and neither new lines
 * nor ticket edits are allowed.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    internal class Cancelled : IPickTicketState
    {
        public string Name { get { return "Cancelled"; } }

        private ctrPickTicket PickTicket
        {
            get;
            set;
        }

        public Cancelled(ctrPickTicket pickTicket)
        {
            PickTicket = pickTicket;
        }

        /// <summary>
        /// Returns No with no prompt and leaves PickTicket.State unchanged, unlike the states whose
        /// Save asks the user a question.
        /// </summary>
        public DialogResult Save()
        {
            return DialogResult.No;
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

            PickTicket.tbxNotes.Enabled = false;
            PickTicket.tbxRequestNumber.Enabled = false;
            PickTicket.ddlRequestedBy.Enabled = false;

            PickTicket.dtpDueDate.Enabled = false;
            PickTicket.ddlAssignedTo.Enabled = false;
            PickTicket.tbxClosed.Enabled = false;

            // The scan box and both grids are disabled through TWUser.Instance.EnableControl
            // rather than by setting Enabled directly.
            TWUser.Instance.EnableControl(PickTicket.scanBox, false);

            TWUser.Instance.EnableControl(PickTicket.ugToPick, false);
            TWUser.Instance.EnableControl(PickTicket.ugPicked, false);
        }

        /// <summary>
        /// Gives the same disabled scan box as ApplyState, for code that refreshes only the scan
        /// box.
        /// </summary>
        public void ApplyScanState()
        {
            TWUser.Instance.EnableControl(PickTicket.scanBox, false);
        }
    }
}
