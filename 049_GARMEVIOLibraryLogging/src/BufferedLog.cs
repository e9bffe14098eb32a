/*
 * Collects entries in a list and forwards them to an inner log in batches. A batch goes out when
 * the count reaches the batch size, when the timer fires, or when Drain or Dispose is called. Log,
 * Drain and the timer callback all lock the same object, so the buffer is never filled and cleared
 * at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Diagnostics;

namespace GARMEVIO.Library.Logging {
  public class BufferedLog : ILog, IDisposable {
    private readonly Timer _timer;
    private readonly List<LogEntry> _buffer;
    private readonly int _secondsBetweenDrain;
    private readonly int _messagesBetweenDrain;
    private readonly ILog _inner;

    /// <summary>
    /// Will buffer messages to a given log and pass them on in batches
    /// </summary>
    /// <param name="inner">Inner.</param>
    /// <param name="messagesBetweenDrain">Batch size.</param>
    /// <param name="secondsBetweenDrain">Seconds between drains.</param>
    public BufferedLog(ILog inner, int messagesBetweenDrain = 100, int secondsBetweenDrain = 60) {
      _inner = inner;
      _buffer = new List<LogEntry>();
      _messagesBetweenDrain = messagesBetweenDrain;
      _secondsBetweenDrain = secondsBetweenDrain;
      // A zero or negative interval creates no timer, so only the batch size and explicit Drain or
      // Dispose calls flush.
      if (_secondsBetweenDrain > 0) {
        _timer = new Timer(_secondsBetweenDrain * 1000);
        _timer.Elapsed += (s, e) => Drain();
        _timer.Start();
      }
    }

    public void Dispose() {
      // The timer is stopped before the final Drain, and any exception from the inner log is
      // swallowed.
      if (_timer != null)
        _timer.Dispose();
      try {
        Drain();
      } catch {
        try {
          Debug.WriteLine("Exception Drain()ing BufferedLog.");
        } catch {
        }
      }
    }

    /// <summary>
    /// Log the specified entries.
    /// </summary>
    /// <param name="entries">Entries.</param>
    public void Log(LogEntry[] entries) {
      lock (this) {
        foreach (var entry in entries) {
          _buffer.Add(entry);
          // Exact equality: with a batch size of 100, one call with 250 entries forwards two
          // batches of 100 and keeps 50; a size of zero or less never matches.
          if (_buffer.Count == _messagesBetweenDrain) {
            _inner.Log(_buffer.ToArray());
            _buffer.Clear();
          }
        }
      }
    }

    public void Drain() {
      lock (this) {
        if (_buffer.Count > 0) {
          _inner.Log(_buffer.ToArray());
          _buffer.Clear();
        }
      }
    }
  }
}
