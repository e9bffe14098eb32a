/*
 * Disables a set of controls for the span of a using block and puts each one's earlier Enabled
 * value back on Dispose. Both constructors record the original state in a dictionary and then
 * disable the control. The finalizer path restores nothing, so only an explicit Dispose re-enables
 * the controls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views
{
    public sealed class EnabledChanger : IDisposable
    {
        private readonly Control _owner;
        /// <summary>
        /// Gives each instance a sequence number from a shared counter that is incremented
        /// atomically.
        /// </summary>
        private int id = Interlocked.Increment(ref nextID);
        private static int nextID = 0;
        private readonly Dictionary<Control, bool> origStates = new Dictionary<Control, bool>();

        public EnabledChanger(Control owner, Control.ControlCollection controls)
        {
            _owner = owner;

            foreach (Control ctrl in controls)
            {
                // Add throws on a duplicate control. Any controls already handled stay disabled,
                // with no restorer returned.
                origStates.Add(ctrl, ctrl.Enabled);
                ctrl.Enabled = false;
            }
        }

        public EnabledChanger(Control owner, params Control[] controls)
        {
            _owner = owner;

            foreach (Control ctrl in controls)
            {
                origStates.Add(ctrl, ctrl.Enabled);
                ctrl.Enabled = false;
            }
        }

        ~EnabledChanger()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // State is restored only when disposing is true, so a finalizer run leaves the
            // controls as they are.
            if (disposing)
            {
                foreach (Control key in origStates.Keys)
                {
                    key.Enabled = origStates[key];
                }
            }
        }
    }
}
