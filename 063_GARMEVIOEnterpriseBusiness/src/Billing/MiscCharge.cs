/*
 * Reads, creates, updates and deletes miscellaneous charges through the billing service. The read
 * methods merge results into fresh typed datasets that the caller edits and passes back to Update.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Billing
{
	public class MiscCharge
	{
		IBillingService _service;
		public IBillingService Service
		{
			get
			{
				if (Object.Equals(null, _service))
				{
					_service = Ioc.Resolve<IBillingService>();
				}
				return _service;
			}
		}

		public dsBillingMiscCharges GetMiscCharge(Guid miscChargeId)
		{
			var ds = new dsBillingMiscCharges();
			ds.Merge(Service.GetMiscCharge(miscChargeId));
			// AcceptChanges makes the loaded rows the baseline, so only later edits count as
			// changes when saved.
			ds.AcceptChanges();
			return ds;
		}
		public dsBillingMiscChargeView GetMiscChargeView(Guid miscChargeId)
		{
			var dsView = new dsBillingMiscChargeView();
			dsView.Merge(Service.GetMiscChargeView(miscChargeId));
			dsView.AcceptChanges();
			return dsView;
		}

		public dsBillingMiscChargeView NewMiscChargeView(Guid billingEntryRecordId)
		{
			var dsView = new dsBillingMiscChargeView();
			// The new-charge view is returned without AcceptChanges, so its rows keep whatever
			// states the service set.
			dsView.Merge(Service.GetNewMiscChargeView(billingEntryRecordId));
			return dsView;
		}

		public void DeleteMiscCharge(Guid miscChargeId)
		{
			Service.DeleteMiscCharge(miscChargeId);
		}

		public void Update(dsBillingMiscCharges ds)
		{
			Service.UpdateMiscCharge(ds);
		}
	}
}
