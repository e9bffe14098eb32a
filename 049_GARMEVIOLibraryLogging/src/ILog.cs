/*
 * Single-method contract that every sink and wrapper here implements.
 */
namespace GARMEVIO.Library.Logging {
  public interface ILog {
    void Log(LogEntry[] entries);
  }
}
