/*
 * Records click events with a raw int type, session and install ids and string properties. Session
 * events use a typed enum kind. Errors carry a priority code, message, source object, stack trace
 * and notes.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IMetricsAdapter
	{
        void RecordClickEvent(int clickEventType, Guid sessionId, Guid installId, string name, string module, Dictionary<string, string> props);
        void RecordSessionEvent(Guid sessionId, Guid installId, SessionEventType sessionEventType, string productName);
        void RecordError(ErrorCode priority, string message, string objectName, string stackTrace, string notes);
	}
}
