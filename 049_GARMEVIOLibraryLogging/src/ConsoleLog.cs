/*
 * Formats a whole batch into one string, one "time: level - message" line each ending in CRLF, and
 * writes it with a single Console.Write.
 */
using System;
using System.Text;

namespace GARMEVIO.Library.Logging {
  /// <summary>
  /// Writes log entries to the console
  /// </summary>
  public class ConsoleLog : ILog {
    private const string FORMAT_WITH_CRLF = "{0}: {1} - {2}\r\n";

    public void Log(LogEntry[] entries) {
      var sb = new StringBuilder();
      foreach (var entry in entries) {
        sb.AppendFormat(FORMAT_WITH_CRLF, entry.MessageDateTime, entry.LogLevel, entry.Message);
      }
      Console.Write(sb.ToString());
    }
  }
}
