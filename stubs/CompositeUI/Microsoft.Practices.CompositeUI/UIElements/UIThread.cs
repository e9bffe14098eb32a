// Stand-in for the Composite UI Application Block: the user-interface thread that ThreadOption.UserInterface
// subscribers run on, taken from the Windows Forms context of the thread that builds the shell and its views.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.Practices.CompositeUI.UIElements
{
    internal static class UIThread
    {
        private static SynchronizationContext _context;
        private static int _threadId;

        /// <summary>Remembers the first Windows Forms thread seen; later calls change nothing.</summary>
        public static void Capture()
        {
            if (_context == null && SynchronizationContext.Current is WindowsFormsSynchronizationContext context)
            {
                _threadId = Thread.CurrentThread.ManagedThreadId;
                _context = context;
            }
        }

        /// <summary>Runs the action on the user-interface thread and waits for it; on that thread it runs at once.</summary>
        public static void Run(Action action)
        {
            if (_context == null || Thread.CurrentThread.ManagedThreadId == _threadId)
                action();
            else
                _context.Send(_ => action(), null);
        }
    }
}
