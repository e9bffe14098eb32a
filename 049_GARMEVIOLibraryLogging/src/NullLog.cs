/*
 * Discards every batch it receives; nothing is stored or written.
 */
namespace GARMEVIO.Library.Logging {
  public class NullLog : ILog {
    public void Log(LogEntry[] entry) {

    }
  }
}
