/*
 * Records usage metrics. Click and session events go straight to their services, while errors are
 * queued and sent later by a timer callback. The queue is a BlockingCollection bounded to 50
 * entries. RecordError adds to it without blocking and reschedules the timer to fire at once and
 * then every 30 seconds. The callback drains the queue into IErrorsService and puts an error back
 * when saving it fails. Dispose stops the timer only.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share.Deployment;
using GARMEVIO.Metrics.Contracts;
using Timer = System.Threading.Timer;
using ErrorCode = GARMEVIO.Enterprise.Models.Common.E.ErrorCode;
using SessionEventType = GARMEVIO.Enterprise.Models.Common.E.SessionEventType;

namespace GARMEVIO.Enterprise.Data
{
    public class MetricsAdapter : IMetricsAdapter, IDisposable
	{
        private readonly IClickEventService _clicks;
		private readonly ISessionEventsService _sessions;
		private readonly IErrorsService _errors;
		private readonly Timer _sendErrorsTimer;
		private readonly BlockingCollection<ErrorInformation> _errorsToSend;

		private class ErrorInformation
		{
			public ErrorCode ErrorCode { get; set; }
			public string Message { get; set; }
			public string ObjectName { get; set; }
			public string StackTrace { get; set; }
			public string Notes { get; set; }
		}

        public MetricsAdapter(IClickEventService clicks, ISessionEventsService sessions, IErrorsService errors)
		{
			_clicks = clicks;
			_sessions = sessions;
			_errors = errors;
			// With the bound of 50, TryAdd on a full collection returns false, so further errors
			// are dropped instead of blocking the caller.
			_errorsToSend = new BlockingCollection<ErrorInformation>(50);
			// The first tick is immediate, then every 5 minutes until RecordError changes the
			// schedule.
			_sendErrorsTimer = new Timer(TrySendErrors, null, TimeSpan.Zero, TimeSpan.FromMinutes(5));
		}

		public void Dispose()
		{
			_sendErrorsTimer.Dispose();
		}

        public void RecordClickEvent(int clickEventType, Guid sessionId, Guid installId, string name, string module, Dictionary<string, string> props)
        {
            // The click is tagged with the runtime version and the desktop source, timestamped
            // in local time.
            _clicks.Save(Guid.NewGuid(), UserInfo.EntityId, null, UserInfo.OrgId, sessionId, installId, Environment.Version.ToString(), module, name, (ClickEventType)clickEventType, GARMEVIO.Metrics.Contracts.Source.Desktop, props, DateTime.Now);
        }

		public void RecordError(ErrorCode priority, string message, string objectName, string stackTrace, string notes)
		{
			_errorsToSend.TryAdd(new ErrorInformation
			{
				ErrorCode = priority,
				Message = message,
				ObjectName = objectName,
				StackTrace = stackTrace,
				Notes = notes
			});
			// From the first recorded error on, the period stays at 30 seconds, because nothing
			// here sets it back to 5 minutes.
			_sendErrorsTimer.Change(TimeSpan.Zero, TimeSpan.FromSeconds(30));
		}

		public void RecordSessionEvent(Guid sessionId, Guid installId, SessionEventType sessionEventType, string productName)
        {
            // Uses BeginSave rather than Save, and adds the deployment version and platform, the
            // OS version and the machine name.
            _sessions.BeginSave(Guid.NewGuid(), UserInfo.OrgId, sessionId, installId, UserInfo.EntityId, DateTime.Now, (GARMEVIO.Metrics.Contracts.SessionEventType)sessionEventType, GARMEVIO.Metrics.Contracts.Source.Desktop, Deployment.Instance.CurrentVersion,
                Deployment.Instance.Platform, Environment.OSVersion.VersionString, productName, Environment.MachineName);
        }

        private void TrySendErrors(object state)
		{
            // TryTake without a timeout returns false as soon as the queue is empty, which ends
            // this run of the callback.
            while (_errorsToSend.TryTake(out var error))
            {
                try
                {
                    _errors.Save(Guid.NewGuid(), UserInfo.OrgId, UserInfo.Description, error.ObjectName, error.Message, error.StackTrace,
                        error.Notes, (int?)error.ErrorCode, DateTime.Now, Deployment.Instance.CurrentVersion);
                }
                catch
                {
                    // The failed error is added again, at the back of the default FIFO queue, or
                    // lost if the queue is full; the break stops retrying until the next tick.
                    _errorsToSend.TryAdd(error);
                    break;
                }
            }
		}
	}
}
