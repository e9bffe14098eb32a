/*
 * Runs a delegate and turns known failures into user prompts. Bad credentials show a message and
 * shut the subsystems down. A network failure can offer a retry. Any other exception is shown and
 * rethrown. Success and failure callbacks are marshalled to the control given at construction when
 * they are raised from another thread. TryAsync and TryAsyncCallback run the same logic on a new
 * thread.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Exceptions;

namespace GARMEVIO.Enterprise.Views
{
    public class ConnectedCall
    {
        private readonly Control _uiThread;

        public delegate void VoidTarget();
        private bool PromptRetry { get; set; }

        public ConnectedCall(Control uiThread = null, bool promptRetry = true)
        {
            _uiThread = uiThread;
            PromptRetry = promptRetry;
        }

        /// <summary>
        /// Returns true after onSuccess runs, and false after a credential or network failure.
        /// </summary>
        public bool Try(VoidTarget toInvoke, VoidTarget onSuccess = null, VoidTarget onFail = null)
        {
            try
            {
                new MethodInvoker(toInvoke).Invoke();
            }
            catch (BadCredentialsException e)
            {
                Debug.WriteLine(e);

                MessageBox.Show("Your credentials are invalid");
                Subsytems.Instance.ShutDown();
                return false;
            }
            catch (NetworkConnectionException e)
            {
                Debug.WriteLine(e);
                if (e.InnerException != null)
                {
                    Debug.WriteLine(e.InnerException.Message);
                }

                // An internet connection could not be stablished
                if (PromptRetry)
                {
                    DialogResult result = MessageBox.Show("Unable to connect to server. Please check your connection to the Internet. Retry?",
                                                          "Retry?",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Exclamation,
                                                          MessageBoxDefaultButton.Button1);

                    if (result == DialogResult.Yes)
                    {
                        // A retry calls Try again with the same delegates, so each Yes adds a
                        // stack frame and the outcome of the last attempt is returned.
                        return Try(toInvoke, onSuccess, onFail);
                    }
                }
                Invoke(onFail);
                return false;
            }
            catch (ThreadAbortException e)
            {
                // Only logs here. The runtime raises ThreadAbortException again when this catch
                // block ends, unless the abort is reset.
                Debug.WriteLine(e);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);

                MessageBox.Show(e.ToString());
                // Rethrows after showing the message, and onFail is not called on this path.
                throw;
            }
            Invoke(onSuccess);
            return true;
        }

        public Thread TryAsync(VoidTarget toInvoke, VoidTarget onSuccess = null, VoidTarget onFail = null)
        {
            // The bool returned by Try is lost on the new thread, so the callbacks are the only
            // way to learn the outcome.
            var th = new Thread(() => Try(toInvoke, onSuccess, onFail));
            th.Start();
            return th;
        }

        public Thread TryAsyncCallback(VoidTarget toInvoke, VoidTarget onCallback = null)
        {
            // One callback serves as both the success and the failure handler, so it runs
            // whichever way the call ends.
            var th = new Thread(() => Try(toInvoke, onCallback, onCallback));
            th.Start();
            return th;
        }

        private void Invoke(VoidTarget d)
        {
            if (d == null)
            {
                return;
            }
            // Marshals only when a control was given and the caller is on another thread;
            // otherwise the delegate runs inline. Control.Invoke blocks until the delegate
            // finishes.
            if (_uiThread != null && _uiThread.InvokeRequired)
            {
                _uiThread.Invoke(d);
            }
            else
                new MethodInvoker(d).Invoke();
        }
    }
}
