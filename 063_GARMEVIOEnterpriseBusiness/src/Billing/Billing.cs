/*
 * Wraps the billing service for cost-center billing: calculating, posting, locking, holding and
 * releasing transactions, and building the calculation-status grid. Every call goes through the
 * lazily resolved Service property, and most calls take the org or entity id from TWUser.Instance,
 * so the current user must be set first. GetCalcStatus is the only method that reshapes data. It
 * folds one or more status rows per cost center into a single view row.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Library.Logging;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Billing
{
	/// <summary>
	/// Holds either the browser id returned by the service or the full exception text; on failure
	/// Guid stays null.
	/// </summary>
	public class BillingBrowserResult
	{
		public Guid? Guid { get; set; }
		public String ErrorMessage { get; set; }
	}

	public class Billing
	{
		IBillingService _service = null;
		/// <summary>
		/// Resolved from the container on first use and then cached, so one Billing instance keeps
		/// one service for its whole life.
		/// </summary>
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

		/// <summary>
		/// Any exception from the service is logged and swallowed, so callers get no sign that the
		/// calculation failed.
		/// </summary>
		public void Calculate(
			DateTime cutOffDate,
			AssetType type,
			Guid[] ccIds,
			bool locking)
		{
			try
			{
				Service.Calculate(TWUser.Instance.OrgId, TWUser.Instance.EntityId, cutOffDate, ccIds, type, locking);
			}
			catch (Exception ex)
			{
				Ioc.Resolve<ILog>().Error(ex);
			}
		}

		public BillingBrowserResult GetBillingBrowserView()
		{
			var results = new BillingBrowserResult();
			try
			{
				results.Guid = Service.GetBillingBrowser(TWUser.Instance.OrgId, TWUser.Instance.EntityId);
				return results;
			}
			catch (Exception ex)
			{
				results.ErrorMessage = ex.ToString();
				return results;
			}
		}

		public dsBillingEntryDetailView GetBillingDetailView(Guid recordId)
		{
			var results = new dsBillingEntryDetailView();
			// Merging into a fresh typed dataset gives the caller its own tables. AcceptChanges
			// then makes the merged rows the baseline, so only later edits are tracked.
			results.Merge(Service.GetEntryDetailView(recordId));
			results.AcceptChanges();
			return results;
		}

		public void UpdateLocks(List<Guid> ccIds, bool locking)
		{
			// An empty list makes no service call.
			if (ccIds.Count > 0)
			{
				Service.UpdateCCLocks(TWUser.Instance.EntityId, ccIds.ToArray(), locking);
			}
		}

		/// <summary>
		/// Checks the billing calculation status
		/// </summary>
		/// <param name="postableOnly">Only return postable status</param>
		/// <returns></returns>
		public dsBillingCostCenterLockView GetCalcStatus(bool postableOnly)
		{
			var ds = new dsBillingCalcStatus();
			ds.Merge(Service.GetCalcStatus(TWUser.Instance.CurrentStockpointId, postableOnly));

			var dsView = new dsBillingCostCenterLockView();
			// The status codes go into two columns added here and are written through the string
			// indexer, not typed properties.
			dsView.BillingCostCenterLockView.Columns.Add("statusToolsCode");
			dsView.BillingCostCenterLockView.Columns.Add("statusMaterialsCode");

			// Details can hold several rows for one cost center, one per item group. The first row
			// creates the view row and later rows fill its tools or materials side. Example: rows
			// (A, tool group, Queued) and (A, other group, any status) give one row for A with
			// both statuses set, and busy is true because of the Queued row.
			foreach (var cc in ds.Details)
			{
				var ccRow = dsView.BillingCostCenterLockView.FindBycostCenterId(cc.costCenterId);
				if (Equals(null, ccRow))
				{
					ccRow = dsView.BillingCostCenterLockView.NewBillingCostCenterLockViewRow();
					#region Populate Non-Group Row Fields
					ccRow._calc = false;
					// A null lock counts as unlocked.
					ccRow._lock = (!cc.IslockedNull() && cc.locked);
					ccRow.busy = false;
					ccRow.costCenter = cc.costCenter;
					ccRow.costCenterId = cc.costCenterId;
					ccRow.costCenterNumber = cc.costCenterNumber;

					if (cc.IsratesheetToolsNull())
					{
						ccRow.statusTools = "No Tools Ratesheet";
					}
					else
					{
						ccRow.ratesheetTools = cc.ratesheetTools;
					}
					if (cc.IsratesheetMaterialsNull())
					{
						ccRow.statusMaterials = "No Materials Ratesheet";
					}
					else
					{
						ccRow.ratesheetMaterials = cc.ratesheetMaterials;
					}
					dsView.BillingCostCenterLockView.AddBillingCostCenterLockViewRow(ccRow);
					#endregion
				}

				if (!cc.IsitemGroupIdNull())
				{
					#region Populate Group Row Fields
					// Only the tool kind fills the tools columns; any other group id goes to the
					// materials side.
					if (cc.itemGroupId == (byte)E.AssetKind.Tool)
					{
						if (cc.IsratesheetToolsNull())
						{
							ccRow.statusTools = "No Tools Ratesheet";
						}
						else
						{
							ccRow.ratesheetTools = cc.ratesheetTools;
							// In postable mode, every status except Requested shows as Ready
							// to Post.
							ccRow.statusTools = (postableOnly && (cc.status != (byte)E.BillingQueStatus.Requested)) ? "Ready to Post" : cc.details;
						}
						ccRow["statusToolsCode"] = cc.status;
					}
					else
					{
						if (cc.IsratesheetMaterialsNull())
						{
							ccRow.statusMaterials = "No Materials Ratesheet";
						}
						else
						{
							ccRow.ratesheetMaterials = cc.ratesheetMaterials;
							ccRow.statusMaterials = (postableOnly && (cc.status != (byte)E.BillingQueStatus.Requested)) ? "Ready to Post" : cc.details;
						}
						ccRow["statusMaterialsCode"] = cc.status;
					}

					// A lock held by another entity marks the row busy, but the current user's own
					// lock does not. Busy is never reset after the row is created, so any group
					// row that sets it decides.
					if (!(cc.IslockedNull()) && cc.locked && !cc.createdById.Equals(TWUser.Instance.EntityId))
					{
						ccRow.busy = true;
					}

					// A calculation still queued, running, posting or requested also marks
					// the row busy.
					if ((cc.status == (byte) BillingQueStatus.Queued) ||
						(cc.status == (byte) BillingQueStatus.Processing) ||
						(cc.status == (byte) BillingQueStatus.Posting) ||
						(cc.status == (byte) BillingQueStatus.Requested))
					{
						ccRow.busy = true;
					}

					if (!cc.IscreatedOnNull()) ccRow.calculatedOn = cc.createdOn;
					
					ccRow.cutOffDate = cc.cutOffDate;
					if (!cc.IscreatedOnNull()) ccRow.calculatedOn = cc.createdOn;
					// Lock details come from the same row's creator fields. A null creator gives
					// an empty name, and a null date gives DateTime.MinValue.
					if (!(cc.IslockedNull()) && cc.locked)
					{
						ccRow._lock = (!cc.IslockedNull() && cc.locked);
						ccRow.lockedBy = cc.IscreatedByNull() ? "" : cc.createdBy;
						ccRow.lockedOn = cc.IscreatedOnNull() ? new DateTime() : cc.createdOn;
					}
					ccRow.transactionsOnHold = cc.transactionsOnHold;

					#endregion
				}
			}

			// Marks every built row unchanged, so the view does not report them as pending
			// additions.
			dsView.AcceptChanges();
			return dsView;
		}

		/// <summary>
		/// Posts Cost Center calculations
		/// </summary>
		/// <param name="ccIds"></param>
		/// <param name="type"></param>
		public void Post(List<Guid> ccIds, AssetType type)
		{
			Service.Post(ccIds.ToArray(), type, TWUser.Instance.EntityId);
		}

		public void Hold(string orgId, Dictionary<Guid, Guid> transactions, Guid placedById)
		{
			// The transaction map is sent to the service as a JSON string, not as a dictionary.
			Service.Hold(orgId, Json.Serialize(transactions), placedById);
		}

		public void Unhold(string orgId, List<Guid> transactionIds)
		{
			Service.Unhold(orgId, transactionIds.ToArray());
		}
	}
}
