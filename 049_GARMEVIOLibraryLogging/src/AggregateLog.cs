using System.Linq;

namespace GARMEVIO.Library.Logging {
  public class AggregateLog : ILog {
    private readonly ILog[] _logs;

    /// <summary>
    /// Log to aggregate multiple logs
    /// </summary>
    /// <param name="logs">Logs.</param>
    public AggregateLog(ILog[] logs) {
      // Copies the array, so later changes to the caller's array do not change which logs receive
      // entries.
      _logs = logs.ToArray();
    }

    public void Log(LogEntry[] entries) {
      // Every inner log receives the same array instance, so a change made by one inner log is
      // visible to the next.
      foreach (var inner in _logs) {
        inner.Log(entries);
      }
    }
  }
}
