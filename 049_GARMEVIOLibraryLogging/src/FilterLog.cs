using System.Linq;

namespace GARMEVIO.Library.Logging {
  public class FilterLog : ILog {
    private readonly System.Func<LogEntry, bool> _filter;
    private readonly ILog _next;

    /// <summary>
    /// Log that passes on only the entries matching a filter
    /// </summary>
    /// <param name="next">Next.</param>
    /// <param name="filter">Filter.</param>
    public FilterLog(ILog next, System.Func<LogEntry, bool> filter) {
      _filter = filter;
      _next = next;
    }

    public void Log(LogEntry[] entries) {
      // The filter runs once per entry, and only matching entries go on. If none match, an empty
      // array is still passed to the next log.
      _next.Log(entries.Where(_filter).ToArray());
    }
  }
}
