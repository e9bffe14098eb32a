using System;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// Error reporting entry points. Every error is logged, and every priority but VeryLowPriority is also
    /// passed to the metrics adapter.
    /// </summary>
    public class Errors
    {
        /// <summary>
        /// delegates to submit(string message, ...) for all the right params
        /// </summary>
        public static void Submit(Exception ex, ErrorCode errorCode = ErrorCode.Unexpected)
        {
            // A missing inner exception becomes an empty string rather than null, so notes always
            // carry a value for exception-based submissions.
            string inner = ex.InnerException == null
                               ? string.Empty
                               : ex.InnerException.ToString();
            Submit(ex.Message, errorCode, ex.Source, ex.StackTrace, inner);

        }

        static readonly ILog log = Ioc.Resolve<ILog>();

        /// <summary>
        /// Submit an error for later review
        /// </summary>
        public static void Submit(
            string message,
            ErrorCode priority = ErrorCode.Unexpected,
            string objectName = null,
            string stackTrace = null,
            string notes = null)
        {
            log.Error(string.Format("Submiting Error:\n\nMessage: {0}\n\nStackTrace: {1}", message, stackTrace));
            // VeryLowPriority returns here after logging, so only those errors are not recorded through
            // the metrics adapter.
            if (priority == ErrorCode.VeryLowPriority)
                return;
            IMetricsAdapter ma = Ioc.Resolve<IMetricsAdapter>();
            ma.RecordError(priority, ToMaxVarChar(message), objectName, ToMaxVarChar(stackTrace), ToMaxVarChar(notes));
        }

        /// <summary>
        /// Cuts text to at most 4000 characters, e.g. a 5000-character stack trace keeps its first
        /// 4000; null stays null.
        /// </summary>
        static string ToMaxVarChar(string input)
        {
            if (input == null)
                return null;
            return input.Length <= 4000 ? input : input.Substring(0, 4000);
        }

        private class Error
        {
            public Guid Id { get; set; }
            public string OrgId { get; set; }
            public string ReceivedBy { get; set; }
            public string FormName { get; set; }
            public string Message { get; set; }
            public string StackTrace { get; set; }
            public string Notes { get; set; }
            public int Priority { get; set; }
            public DateTime CreatedOn { get; set; }
            public string AppVersion { get; set; }
        }
    }
}
