/*
 * Records, as public fields, whether one user in an organization is connected.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class ConnectivityMetric
	{
		public ConnectivityMetric()
		{
		}

		public string OrgId;

		public Guid UserId;

		public bool IsConnected;
	}
}
