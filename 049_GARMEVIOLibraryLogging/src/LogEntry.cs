/*
 * Holds one log record; Data creates an empty dictionary on first read, so the property never
 * returns null, though the public _data field can be.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Library.Logging {
  public class LogEntry {
    public DateTimeOffset MessageDateTime { get; set; }
    public LogLevel LogLevel { get; set; }
    public string Message { get; set; }
    public Dictionary<string, object> _data = null;
    public Dictionary<string, object> Data {
      get {
        if (_data == null) {
          _data = new Dictionary<string, object>();
        }
        return _data;
      }
      set {
        _data = value;
      }
    }
  }
}
