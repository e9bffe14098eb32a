/*
 * Checks the alert conditions for one alertable settings object.
 */
namespace GARMEVIO.Integration.Contracts.Common {
    public interface IIntegrationAlertsService {
        void CheckAndSendAlerts(IAlertableIntegrationSettings settings);
    }
}
