/*
 * Tracks idle time from the application's own input messages. Start stamps the current time,
 * registers the object as a message filter and starts a one-second timer. Each key, button, wheel
 * or mouse-move message restamps _lastInput and asks for Active, and each tick compares the
 * elapsed time with MaxSeconds and asks for Idle. SetState is the only writer of CurrentState.
 * Stop undoes Start, while Dispose only disposes the timer.
 */
using System;
using System.Windows.Forms;

namespace ValvoTo
{
    /// <summary>
    /// Watches the keyboard and mouse input of the application: after MaxSeconds without input the
    /// state turns Idle, and the next input turns it Active again. StateChanged is raised on the UI
    /// thread, once per change.
    /// </summary>
    public class ActivityMonitor : IMessageFilter, IDisposable
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MBUTTONDOWN = 0x0207;
        private const int WM_MOUSEWHEEL = 0x020A;

        /// <summary>
        /// With a 1000 ms interval, Idle arrives up to about a second late: with MaxSeconds 60 and
        /// the last input at 0 s, the first tick at or after 60 s sets it.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 1000 };
        private DateTime _lastInput = DateTime.Now;

        /// <summary>
        /// Left at 0, the first tick after Start sets Idle, and every tick after an input sets it
        /// again.
        /// </summary>
        public int MaxSeconds { get; set; }

        public ActivityState CurrentState { get; private set; } = ActivityState.Active;

        public event EventHandler<ActivityStateChangedEventArgs> StateChanged;

        public void Start()
        {
            // Restamped here so that time spent before Start does not count toward idleness.
            _lastInput = DateTime.Now;
            Application.AddMessageFilter(this);
            _timer.Tick += OnTick;
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
            _timer.Tick -= OnTick;
            Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                case WM_MOUSEMOVE:
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MBUTTONDOWN:
                case WM_MOUSEWHEEL:
                    // A mere mouse move over a window of the application is enough to end Idle.
                    _lastInput = DateTime.Now;
                    SetState(ActivityState.Active);
                    break;
            }
            // The input still goes on to its control.
            return false;
        }

        private void OnTick(object sender, EventArgs e)
        {
            // Example: with MaxSeconds 300 and the last input 299.4 s ago the tick does nothing;
            // the next tick, at about 300.4 s, sets Idle.
            if ((DateTime.Now - _lastInput).TotalSeconds >= MaxSeconds)
                SetState(ActivityState.Idle);
        }

        private void SetState(ActivityState state)
        {
            // This guard makes repeated input while Active and repeated ticks while Idle raise
            // nothing, so listeners hear only real transitions.
            if (state == CurrentState)
                return;
            CurrentState = state;
            StateChanged?.Invoke(this, new ActivityStateChangedEventArgs(state));
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    public class ActivityStateChangedEventArgs : EventArgs
    {
        public ActivityStateChangedEventArgs(ActivityState currentState)
        {
            CurrentState = currentState;
        }

        public ActivityState CurrentState { get; }
    }
}
