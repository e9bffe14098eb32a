/*
 * Extends IIntegrationSettings with a display name, two TimeSpan windows and the e-mail recipients
 * used for alerting.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts.Common {
    public interface IAlertableIntegrationSettings : IIntegrationSettings {
        string IntegrationName { get; }
        TimeSpan AlertEvery { get; }
        TimeSpan TimeFrameForSuccess { get; }
        IEnumerable<string> EmailRecipients { get; }
    }
}
