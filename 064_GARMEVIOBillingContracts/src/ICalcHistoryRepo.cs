using System;
using System.Collections.Generic;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts {
	/// <summary>
	/// Read side of the calculation history; each cost center and item group run shares one
	/// batchId.
	/// </summary>
	public interface ICalcHistoryRepo {
		/// <summary>
		/// Returns all cc/ig calc requests that were "accepted" to "now".
		/// This includes those in the queue and those currently running.
		/// Each cc/ig run has a unique batchId for the whole calculation.
		/// 
		/// Results will be ordered by submitTime.
		/// </summary>
		/// <param name="minWaitSeconds">If greater than 0, this will filter out results that wait
		/// less than this amount.  Useful for filtering out breadcrumb jobs.</param>
		IList<CalcHistoryDto> GetRecent(string orgId = null, int minWaitSeconds = 0, int minExecutionSeconds = 0);

		/// <summary>
		/// Returns breadcrumb trace messages for the given batch and cost center.
		/// </summary>
		string GetTraceJson(Guid batchId, Guid costCenterId, byte itemGroupId);

		/// <summary>
		/// Metrics for the same batch, cost center and item group key that GetTraceJson uses.
		/// </summary>
		string GetMetricsJson(Guid batchId, Guid costCenterId, byte itemGroupId);
	}
}
