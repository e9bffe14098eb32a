using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.CAB
{
    /// <summary>
    /// The window a view sits in when it is shown as a popup rather than docked in the shell;
    /// TWUserControl.IsPopup tells the two apart by its parent.
    /// </summary>
    public class CabPopup : Form
    {
    }
}
