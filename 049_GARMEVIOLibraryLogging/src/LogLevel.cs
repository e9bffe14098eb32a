/*
 * Severity order; Audit sits at int.MaxValue, above all others.
 */
namespace GARMEVIO.Library.Logging {
  public enum LogLevel {
    Trace,
    Debug,
    Info,
    Warn,
    Error,
    Fatal,
    Audit = int.MaxValue
  }
}
