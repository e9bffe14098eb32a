using System;
using System.Linq;

namespace GARMEVIO.Library.Logging {
  /// <summary>
  /// Allows a log entry to be transformed before sending it to a delegate.
  /// This allows, for example dynamic site level settings
  /// </summary>
  public class TransformLog : ILog {
    private readonly ILog _next;
    private readonly Action<LogEntry> _transform;

    /// <summary>
    /// Creates a log that transforms a copy of each entry before passing it on.
    /// </summary>
    /// <param name="next">Next.</param>
    /// <param name="transform">Transform.</param>
    public TransformLog(ILog next, Action<LogEntry> transform) {
      _next = next;
      _transform = transform;
    }

    public void Log(LogEntry[] entries) {
      // Each entry is copied, including a shallow copy of Data, before the transform runs, so the
      // caller's entries and dictionaries stay unchanged. The values in Data are still shared.
      var newEntries = entries.Select(e => {
        // Reading e.Data creates an empty dictionary on the source entry if it had none.
        var newEntry = new LogEntry {
          Data = e.Data.ToDictionary(d => d.Key, d => d.Value),
          LogLevel = e.LogLevel,
          Message = e.Message,
          MessageDateTime = e.MessageDateTime,
        };
        _transform(newEntry);
        return newEntry;
      }).ToArray();
      _next.Log(newEntries);
    }
  }
}
