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
        /// When no marshalling is needed, the action runs on a thread-pool task rather than inline,
        /// so it is not on the UI thread and the caller does not wait for it.
        /// </summary>
        public static void BeginInvokeIfRequired(this System.ComponentModel.ISynchronizeInvoke obj, System.Action action)
        {
            if (obj.InvokeRequired)
            {
                object[] args = new object[0];
                obj.BeginInvoke(action, args);
            }
            else
                Task.Run(action);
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
