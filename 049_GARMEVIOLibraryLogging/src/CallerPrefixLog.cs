/*
 * Prefixes each message with the name of the first calling type that lies outside this library's
 * namespace and is not itself a log, then passes the same, now changed, entries on.
 */
using System.Diagnostics;
using System.Reflection;

namespace GARMEVIO.Library.Logging {
  public class CallerPrefixLog : ILog {
    private static string thisNamespace = typeof(CallerPrefixLog).Namespace;
    private readonly ILog _inner;

    /// <summary>
    /// Logs the name of the calling class as a prefix to the message
    /// </summary>
    /// <param name="inner">Inner.</param>
    public CallerPrefixLog(ILog inner) {
      _inner = inner;
    }

    public void Log(LogEntry[] entries) {
      // Skipping one frame drops this method; OrderService calling logger.Info yields
      // "OrderService - text".
      var trace = new StackTrace(1);
      var i = 0;
      string callerName = null;

      while (callerName == null && i < trace.FrameCount) {
        var frame = trace.GetFrame(i++);
        var method = frame.GetMethod();

        if (method != null) {
          var type = method.DeclaringType;
          if (type.Namespace != thisNamespace && !typeof(ILog).IsAssignableFrom(type)) {
            callerName = type.Name;
          }
        }
      }

      // With no qualifying frame callerName stays null, and messages become " - text".
      foreach (var entry in entries) {
        entry.Message = callerName + " - " + entry.Message;
      }
      _inner.Log(entries);
    }
  }
}
