/*
 * Implements IStatsCollector by printing to the console: Increment writes a line at once, while
 * Time returns a Timer whose stopwatch starts on creation and prints the elapsed milliseconds on
 * disposal.
 */
using System;
using System.Diagnostics;

namespace GARMEVIO.Library.Metrics {
  /// <summary>
  /// Writes each counter and timing to the console as it happens.
  /// </summary>
  public class ConsoleStatsCollector : IStatsCollector {
    public void Increment(string name, long count, double sampleRate) {
      // The sample rate is only printed; every call writes a line whatever its value.
      Console.WriteLine("{0}: {1} +{2} @{3}", DateTime.Now, name, count, sampleRate);
    }

    public IDisposable Time(string name, double sampleRate = 1.0) {
      return new Timer(name, sampleRate);
    }

    private sealed class Timer : IDisposable {
      private readonly string _name;
      private readonly double _sampleRate;
      private readonly Stopwatch _watch = Stopwatch.StartNew();

      public Timer(string name, double sampleRate) {
        _name = name;
        _sampleRate = sampleRate;
      }

      /// <summary>
      /// A second Dispose prints again, and because the stopwatch is already stopped it shows the
      /// same elapsed time.
      /// </summary>
      public void Dispose() {
        _watch.Stop();
        Console.WriteLine("{0}: {1} {2}ms @{3}", DateTime.Now, _name, _watch.ElapsedMilliseconds, _sampleRate);
      }
    }
  }
}
