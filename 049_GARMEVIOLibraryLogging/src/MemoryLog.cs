/*
 * Keeps every received entry in a list, locking on that list so Log, Clear and GetCount can run
 * from several threads; a null or empty batch is ignored.
 */
using System.Collections.Generic;

namespace GARMEVIO.Library.Logging {
  public class MemoryLog : ILog {
    private List<LogEntry> _buffer;
    public MemoryLog() {
      _buffer = new List<LogEntry>();
    }
    public void Log(LogEntry[] entries) {
      if ((entries == null) || (entries.Length == 0)) {
        return;
      }
      lock (_buffer) {
        _buffer.AddRange(entries);
      }
    }

    public void Clear() {
      lock (_buffer) {
        _buffer.Clear();
      }
    }

    public int GetCount() {
      lock (_buffer) {
        return _buffer.Count;
      }
    }
  }
}
