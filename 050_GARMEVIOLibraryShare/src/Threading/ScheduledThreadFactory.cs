/*
 * Creates ScheduledThread instances that share one log; no name is passed, so each thread is named
 * after its runnable's type.
 */
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Share.Threading
{
  public class ScheduledThreadFactory<T> where T : IRunnable
  {
    readonly ILog _log;

    public ScheduledThreadFactory(ILog log)
    {
      _log = log;
    }

    public ScheduledThread<T> Create(T runnable, int? intervalSeconds = null)
    {
      return new ScheduledThread<T>(_log, runnable, intervalSeconds);
    }
  }
}
