/*
 * Prepares a dashboard collector and hands it per-org metrics of the ERP contract type, together
 * with a default for enforcing entitlements.
 */
using GARMEVIO.Erp.Contracts;

namespace GARMEVIO.Metrics.Contracts
{
    public interface IOrgMetricsCollectorForDashboard
    {
        void Initialize();

        void SetOrgMetrics(string orgId, CustomerOrgMetrics orgMetrics, bool defaultEnforceEntitlements);
	}
}
