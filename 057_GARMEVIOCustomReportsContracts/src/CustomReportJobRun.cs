using System;
using System.Globalization;
using System.Threading;
using GARMEVIO.Jobs.Client;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Holds one running job plus a cancel flag that another thread may set while the job runs.
    /// </summary>
    public class CustomReportJobRun {
        private readonly CustomReportJobData _data;
        /// <summary>
        /// Zero means running and one means cancelled; it only ever moves from zero to one.
        /// </summary>
        private int _cancel;

        public CustomReportJobRun(CustomReportJobData data) {
            _data = data;
            _cancel = 0;
        }

        /// <summary>
        /// These getters read the wrapped data live, so later changes to it still show through.
        /// </summary>
        public CustomReportJobType JobType { get { return _data.JobType; } }
        public Principal Principal { get { return _data.Principal; } }
        public CustomReportDto Report { get { return _data.CustomReport; } }
        public ExecutionSettings Settings { get { return _data.ExecutionSettings; } }
        public int? Page { get { return _data.Page; } }
        public int? PageSize { get { return _data.PageSize; } }
        public CultureInfo Culture { get { return _data.Culture; } }
        public bool InlineStyle { get { return _data.InlineStyle; } }
        public bool IsPreview { get { return _data.IsPreview; } }
        public bool PutIntoMessageCenter { get { return _data.PutIntoMessageCenter; } }
        /// <summary>
        /// Set by the caller after construction; not part of the serialized job data.
        /// </summary>
        public Action<IJob> JobAction { get; set; }
        // use as non exclusive/inclusive locking mechanism for task cancellation
        // this mechanism is used for duplicate task cancellation (same user/similar settings)
        // interlocked guarantees that all cores will flush cache and not rely on incorrect cached data.
        public bool IsCancelled { get { return Interlocked.CompareExchange(ref _cancel, 1, 1) == 1; } }

        /// <summary>
        /// Idempotent: calling it again leaves the flag at one.
        /// </summary>
        public void CancelJob() {
            // set cancelled to true using thread interlocking for syncronization guarantees 
            // primitive types are atomic, but not compound types that require cross thread mutexes.
            Interlocked.Exchange(ref _cancel, 1);
        }

        // used by the job to check a cancellation flag to stop it
        public void ThrowIfCancelled() {
            // Call this between steps of long work; the generic Exception type means callers can
            // only tell cancellation apart by the message.
            if (IsCancelled) throw new Exception("Custom Report Job Cancelled by duplicate run");
        }
    }
}
