/*
 * Initial, fully editable state: lines can be added, the ticket can be edited, the scan box looks
 * up masters, and ApplyState changes no control. Save asks whether the ticket is ready to pick.
 * Yes moves it to ReadyToPick, No keeps a fresh Draft, and Cancel aborts.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    internal class Draft : IPickTicketState
    {
        public string Name { get { return "Draft"; } }

        private ctrPickTicket PickTicket
        {
            get;
            set;
        }

        public Draft(ctrPickTicket pickTicket)
        {
            PickTicket = pickTicket;
        }

        public DialogResult Save()
        {
            DialogResult result = MessageBox.Show("Ready to pick?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            switch (result)
            {
                case DialogResult.Cancel:
                    return result;
                case DialogResult.Yes:
                    PickTicket.State = new ReadyToPick(PickTicket);
                    break;
                // Any result other than Cancel or Yes is handled exactly like No.
                case DialogResult.No:
                default:
                    PickTicket.State = new Draft(PickTicket);
                    break;
            }
            // Returns Yes after both a Yes and a No answer. Only Cancel is passed back to the
            // caller.
            return DialogResult.Yes;
        }

        public bool CanAddPickLines
        {
            get { return true; }
        }

        public bool CanEditPickTicket
        {
            get { return true; }
        }

        /// <summary>
        /// Switches the scan box to master lookup before enabling it.
        /// </summary>
        public void ApplyScanState()
        {
            PickTicket.scanBox.AssetType = AssetType.Masters;
            PickTicket.scanBox.ChooserType = GARMEVIO.Enterprise.Views.Share.ChooserType.Masters;
            TWUser.Instance.EnableControl(PickTicket.scanBox, true);
        }

        public void ApplyState()
        {
        }
    }
}
