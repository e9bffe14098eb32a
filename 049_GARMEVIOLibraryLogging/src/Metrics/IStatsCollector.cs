using System;

namespace GARMEVIO.Library.Metrics {
  /// <summary>
  /// Collects counters and timings by metric name, for example "log.warn" or "database.commands.duration".
  /// </summary>
  public interface IStatsCollector {
    /// <summary>
    /// Adds count to the counter of that name. A sample rate below 1 says that only that share of the events is reported.
    /// </summary>
    void Increment(string name, long count, double sampleRate);

    /// <summary>
    /// Starts timing under that name; disposing the result stops the clock and records the time taken.
    /// </summary>
    IDisposable Time(string name, double sampleRate = 1.0);
  }
}
