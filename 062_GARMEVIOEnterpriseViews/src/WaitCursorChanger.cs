/*
 * Shows the wait cursor while an instance is alive: the constructor saves Cursor.Current and sets
 * the wait cursor, and Dispose puts the saved cursor back. A second Dispose does nothing because
 * the saved cursor is cleared, and the finalizer path leaves the cursor alone.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views
{
  public sealed class WaitCursorChanger : IDisposable
  {
    private static int nextID = 0;
    Control control;
    Cursor oldCursor;
    int id = Interlocked.Increment(ref nextID);

    public WaitCursorChanger(Control control)
    {
      this.control = control;
      this.oldCursor = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;
    }

    ~WaitCursorChanger()
    {
      this.Dispose(false);
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
      if(disposing)
        if(oldCursor != null)
        {
          Cursor.Current = oldCursor;
          oldCursor = null;
        }
    }
  }
}
