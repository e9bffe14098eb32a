using System;
using GARMEVIO.Library.Metrics;

namespace GARMEVIO.Library.Logging {
  public class StatLog : ILog {
    private readonly IStatsCollector _stats;
    private readonly ILog _inner;

    /// <summary>
    /// Logs the number of log entries per level. ex debug, info, error
    /// </summary>
    /// <param name="inner">Inner.</param>
    /// <param name="stats">Stats.</param>
    public StatLog(ILog inner, IStatsCollector stats) {
      _inner = inner;
      _stats = stats;
    }
    public void Log(LogEntry[] entries) {
      foreach (var entry in entries) {
        // The metric name is the level in lower case. For example, Warn gives "log.warn", and
        // Audit gives "log.audit".
        var logLevel = entry.LogLevel.ToString().ToLower();
        _stats.Increment("log." + logLevel, 1, 1d);
      }
      _inner.Log(entries);
    }
  }
}
