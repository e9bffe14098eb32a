/*
 * A user control that shows a white front panel over an offset dark panel, all built in
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views
{
    public partial class LayeredPanel : UserControl
    {
        public LayeredPanel()
        {
            InitializeComponent(); 
        }
    }
}
