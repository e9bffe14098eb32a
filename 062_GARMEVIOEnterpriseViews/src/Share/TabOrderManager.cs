using System.Linq;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.Share
{
    /// <summary>
    /// Numbers the TabIndex of every control in a container from where the controls sit on the
    /// screen, container by container, so Tab moves through a form in reading order.
    /// </summary>
    public class TabOrderManager
    {
        public enum TabScheme
        {
            /// <summary>Row by row: left to right, then the next row down.</summary>
            AcrossFirst,
            /// <summary>Column by column: top to bottom, then the next column to the right.</summary>
            DownFirst
        }

        private readonly Control _container;

        public TabOrderManager(Control container)
        {
            _container = container;
        }

        public void SetTabOrder(TabScheme scheme)
        {
            SetTabOrder(_container, scheme);
        }

        private static void SetTabOrder(Control container, TabScheme scheme)
        {
            var ordered = scheme == TabScheme.AcrossFirst
                ? container.Controls.Cast<Control>().OrderBy(c => c.Top).ThenBy(c => c.Left)
                : container.Controls.Cast<Control>().OrderBy(c => c.Left).ThenBy(c => c.Top);

            int tabIndex = 0;
            foreach (var control in ordered.ToList())
            {
                control.TabIndex = tabIndex++;
                if (control.Controls.Count > 0)
                {
                    SetTabOrder(control, scheme);
                }
            }
        }
    }
}
