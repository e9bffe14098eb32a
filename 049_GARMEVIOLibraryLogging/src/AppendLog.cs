using System;
using System.IO;

namespace GARMEVIO.Library.Logging {
  public class AppendLog : ILog {
    private String _logFilePath;
    private String _logFileName;

    /// <summary>
    /// Log to a text file.
    /// </summary>
    /// <param name="logFilePath">Path where the Logger Should write to</param>
    /// <param name="logFileName">Log file name</param>
    public AppendLog(string logFilePath, string logFileName) {
      _logFilePath = logFilePath;
      _logFileName = logFileName;
    }

    public void Log(LogEntry[] entries) {
      // Append log entries to text file.
      foreach (var entry in entries) {
        // The file is opened and closed once per entry. Path and name are joined with no
        // separator, so the path needs its own trailing separator.
        using (TextWriter logFileWriter = File.AppendText(_logFilePath + _logFileName)) {
          // Only the message is written, without the time, the level or the data.
          logFileWriter.WriteLine(entry.Message);
          logFileWriter.Close();
        }
      }
    }
  }
}
