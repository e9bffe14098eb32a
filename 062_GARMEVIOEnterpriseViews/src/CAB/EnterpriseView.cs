/*
 * Base user control for dockable views. Its CloseView receives the dock pane's cancelable
 * close-button arguments and throws unless a subclass overrides it.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace GARMEVIO.Enterprise.Views.CAB
{
    public class EnterpriseView : UserControl
    {
        public virtual void CloseView(CancelablePaneButtonEventArgs e)
        {
            throw new System.NotImplementedException(
                "Abstract. Subclass must implement.");
        }
    }
}
