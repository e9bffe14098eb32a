/*
 * Loads, saves and deletes the org's hourly usage records through the billing service, with the
 * org id taken from the current user.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business.Billing
{
	public class HourlyUsage
	{
		private IBillingService _service;
		public IBillingService Service
		{
			get
			{
				if (object.Equals(null, _service))
				{
					_service = Ioc.Resolve<IBillingService>();
				}
				return _service;
			}
		}

		public dsBillingHourlyUsageView GetHourlyUsageView()
		{
			var hourlyUsageDS = new dsBillingHourlyUsageView();
			// No AcceptChanges follows the merge, so rows keep the row states returned by the
			// service.
			hourlyUsageDS.Merge(Service.GetBillingHourlyUsageView(TWUser.Instance.OrgId));
			return hourlyUsageDS;
		}

		public void Update(dsBillingHourlyUsageView dsView)
		{
			Service.SaveHourlyUsage(dsView, TWUser.Instance.OrgId);
		}

		public void Delete(Guid recordId)
		{
			Service.DeleteBillingHourlyUsage(recordId);
		}
	}
}
