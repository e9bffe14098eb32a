/*
 * Stores one connected or disconnected state for a user in an org, keyed by the given id.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
	public interface IConnectivityMetricsService
	{
        void Save(Guid id, string orgId, Guid userId, bool isConnected);
	}
}
