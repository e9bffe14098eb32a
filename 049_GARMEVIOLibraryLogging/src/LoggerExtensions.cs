/*
 * Helpers that build a LogEntry and hand it to a log as a one-element array. Level helpers join
 * their arguments into the message. Audit, Exception and ApiCall also fill Data with a "schema"
 * key and structured fields. AddData, Prefix and Suffix instead return a TransformLog wrapper,
 * which alters copies of each entry before passing them on.
 */
using System;
using System.Linq;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Logging {
  public static class LoggerExtensions {
    /// <summary>
    /// Arguments are joined with "\n", so Trace("a", 1) logs "a\n1"; Log then joins the single
    /// resulting string again, leaving it unchanged.
    /// </summary>
    public static void Trace(this ILog logger, params object[] messages) {
      logger.Log(LogLevel.Trace, string.Join("\n", messages));
    }

    public static void Debug(this ILog logger, params object[] messages) {
      logger.Log(LogLevel.Debug, string.Join("\n", messages));
    }

    public static void Info(this ILog logger, params object[] messages) {
      logger.Log(LogLevel.Info, string.Join("\n", messages));
    }

    public static void Warn(this ILog logger, params object[] messages) {
      logger.Log(LogLevel.Warn, string.Join("\n", messages));
    }

    public static void Error(this ILog logger, params object[] messages) {
      logger.Log(LogLevel.Error, string.Join("\n", messages));
    }

    public static void Fatal(this ILog logger, params object[] messages) {
      logger.Log(LogLevel.Fatal, string.Join("\n", messages));
    }

    /// <summary>
    /// The UTC DateTime converts to a DateTimeOffset with zero offset.
    /// </summary>
    public static void Log(this ILog logger, LogLevel level, params object[] messages) {
      var entry = new LogEntry {
        LogLevel = level,
        MessageDateTime = DateTime.UtcNow,
        Message = string.Join("\n", messages)
      };

      logger.Log(entry);
    }

    public static ILog AddData(this ILog logger, string key, object val) {
      // Runs on the copy after the entry is built, so Dictionary.Add throws if the key already
      // exists, for example AddData("orgId", x) followed by Audit, which sets orgId itself.
      return new TransformLog(logger, e => e.Data.Add(key, val));
    }

    public static ILog Prefix(this ILog logger, string prefix) {
      return new TransformLog(logger, e => e.Message = prefix + e.Message);
    }

    /// <summary>
    /// The given string is appended after the message, despite the parameter name.
    /// </summary>
    public static ILog Suffix(this ILog logger, string prefix) {
      return new TransformLog(logger, e => e.Message = e.Message + prefix);
    }

    public static void Log(this ILog logger, LogEntry entry) {
      logger.Log(new LogEntry[] { entry });
    }

    /// <summary>
    /// Blank eventName, message or orgId, or an empty userId, throw ArgumentOutOfRangeException
    /// before anything is logged.
    /// </summary>
    public static void Audit(this ILog logger, string eventName, string message, string orgId, Guid userId, Guid? recordId = null) {
      if (string.IsNullOrWhiteSpace(eventName)) {
        throw new ArgumentOutOfRangeException(nameof(eventName));
      }

      if (string.IsNullOrWhiteSpace(message)) {
        throw new ArgumentOutOfRangeException(nameof(message));
      }

      if (string.IsNullOrWhiteSpace(orgId)) {
        throw new ArgumentOutOfRangeException(nameof(orgId));
      }

      if (userId == Guid.Empty) {
        throw new ArgumentOutOfRangeException(nameof(userId));
      }
      var entry = new LogEntry {
        LogLevel = LogLevel.Audit,
        MessageDateTime = DateTime.UtcNow,
        Message = message
      };
      entry.Data.Add("schema", "audit");
      entry.Data.Add("event", eventName);
      entry.Data.Add("orgId", orgId);
      entry.Data.Add("userId", userId);
      // recordId is stored even when null, so the key is always present.
      entry.Data.Add("recordId", recordId);
      logger.Log(entry);
    }

    /// <summary>
    /// Stores the exception object itself under "ex" and uses its Message as the entry text; orgId
    /// is added only when not blank.
    /// </summary>
    public static void Exception(
      this ILog logger,
      Exception ex,
      string orgId = null,
      LogLevel logLevel = LogLevel.Error
      ) {
      var entry = new LogEntry {
        LogLevel = logLevel,
        MessageDateTime = DateTime.UtcNow,
        Message = ex.Message
      };
      entry.Data.Add("schema", "exception");
      entry.Data.Add("ex", ex);
      if (!string.IsNullOrWhiteSpace(orgId)) {
        entry.Data.Add("orgId", orgId);
      }
      logger.Log(entry);
    }

    /// <summary>
    /// Records a RESTful API Call
    /// </summary>
    /// <param name="logger">Logger.</param>
    /// <param name="api">API Name.</param>
    /// <param name="path">HTTP Route Path.</param>
    /// <param name="query">HTTP Query.</param>
    /// <param name="method">HTTP Method.</param>
    /// <param name="startTime">Start Time of Call.</param>
    /// <param name="requestBody">HTTP Request Body.</param>
    /// <param name="endTime">End Time of Call.</param>
    /// <param name="statusCode">HTTP Return Code.</param>
    /// <param name="response">HTTP Return Status.</param>
    /// <param name="responseBody">HTTP Response Body.</param>
    /// <param name="orgId">Organization ID.</param>
    /// <param name="userId">User ID.</param>
    /// <param name="userEmail">User Email.</param>
    /// <param name="ip">IP Address</param>
    /// <param name="ex">Exception if one occurs.</param>
    /// <param name="level">Log level - defaults to Info.</param>
    /// <param name="contentLength">Content Length.</param>
    public static void ApiCall(
      this ILog logger,
      string api,
      string path,
      string query,
      string method,
      DateTime startTime,
      string requestBody,
      DateTime endTime,
      int statusCode,
      string response,
      string responseBody,
      string orgId,
      string userId,
      string userEmail,
      string ip,
      Exception ex = null,
      LogLevel? level = LogLevel.Info,
      long? contentLength = null
      ) {

      // The default argument is Info, so the status-based choice runs only when the caller passes
      // null: 503 gives Error, 404 gives Warn, 200 gives Info.
      if (!level.HasValue) {
        level = LogLevel.Info;
        if (statusCode >= 500)
          level = LogLevel.Error;
        else if (statusCode >= 400)
          level = LogLevel.Warn;
      }
      // Convert.ToInt64 rounds half to even, so 12.5 ms becomes 12; the message reads like "GET
      // /orders ?id=1 200 12ms".
      var duration = Convert.ToInt64((endTime - startTime).TotalMilliseconds);
      var message = $"{method} {path} {query} {statusCode} {duration}ms";
      // The timestamp is startTime, not the time of logging.
      var entry = new LogEntry {
        LogLevel = level.Value,
        Message = message,
        MessageDateTime = startTime
      };
      var d = entry.Data;
      d.Add("schema", "api");
      d.Add("path", path);
      d.Add("query", query);
      d.Add("method", method);
      d.Add("duration", duration);
      // "O" is the round-trip format; statusCode and contentLength are stored as strings, while
      // duration stays a long.
      d.Add("startTime", startTime.ToString("O"));
      d.Add("requestBody", requestBody);
      d.Add("endTime", endTime.ToString("O"));
      d.Add("statusCode", statusCode.ToString());
      d.Add("response", response);
      d.Add("responseBody", responseBody);
      d.Add("orgId", orgId);
      d.Add("userId", userId);
      d.Add("userEmail", userEmail);
      d.Add("ip", ip);
      d.Add("ex", ex);
      // contentLength is added only when supplied, so consumers must not expect the key.
      if (contentLength.HasValue) {
        d.Add("contentLength", contentLength.Value.ToString());
      }

      logger.Log(entry);
    }
  }
}
