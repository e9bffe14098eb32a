/*
 * Decides whether a Windows Forms control is permitted for a requested boolean state.
 */
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Business
{
    public interface IControlPermissionHandler
    {
        bool IsPermitted(Control control, bool state);
    }
}
