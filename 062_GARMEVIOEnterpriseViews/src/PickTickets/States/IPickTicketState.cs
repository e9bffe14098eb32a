/*
 * One pick ticket state: its name, its edit and add-line permissions, a save that returns a dialog
 * result, and methods that apply the state to the UI.
 */
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.PickTickets.States {
    public interface IPickTicketState {
        string Name { get; }
        bool CanEditPickTicket { get; }
        bool CanAddPickLines { get; }

        DialogResult Save();

        void ApplyState();

        void ApplyScanState();
    }
}
