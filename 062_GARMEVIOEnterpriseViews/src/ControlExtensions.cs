using System.Threading.Tasks;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views
{
    /// <summary>
    /// Helpers for running work on the thread that owns a control.
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// When no marshalling is needed, the action runs inline on the current thread,
        /// which already owns the control.
        /// </summary>
        public static void BeginInvokeIfRequired(this System.ComponentModel.ISynchronizeInvoke obj, System.Action action)
        {
            if (obj.InvokeRequired)
            {
                object[] args = new object[0];
                obj.BeginInvoke(action, args);
            }
            else
                action();
        }

        /// <summary>
        /// Runs the action synchronously, marshalling to the owning thread only when required.
        /// </summary>
        public static void InvokeIfRequired(this System.ComponentModel.ISynchronizeInvoke obj, System.Action action)
        {
            if (obj.InvokeRequired)
            {
                object[] args = new object[0];
                obj.Invoke(new MethodInvoker(action), args);
            }
            else
                action();
        }
    }
}
