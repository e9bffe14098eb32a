/*
 * State for a ticket waiting to be picked: lines may still be added, but the ticket cannot be
 * edited. Save returns Yes without a prompt and leaves the state as it is. ApplyState locks every
 * header field except notes and disables the scan box and both grids. ApplyScanState re-enables
 * the scan box for tool assets, so the final scan box state depends on which of the two runs last.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    internal class ReadyToPick : IPickTicketState
    {
        public string Name { get { return "Ready To Pick"; } }

        private ctrPickTicket PickTicket
        {
            get;
            set;
        }

        public ReadyToPick(ctrPickTicket pickTicket)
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
            // No prompt and no state change. Moving the ticket on from ReadyToPick happens
            // somewhere other than this method.
            return DialogResult.Yes;
        }

        /// <summary>
        /// CanAddPickLines is true while CanEditPickTicket is false, so adding lines stays allowed
        /// after the header is locked.
        /// </summary>
        public bool CanAddPickLines
        {
            get { return true; }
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
