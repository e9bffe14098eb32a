/*
 * Extends a loss prediction result with the Guid of the item it scores.
 */
using System;

namespace GARMEVIO.Insights.Contracts
{
    public class BulkPredictLossResult : PredictLossResult
    {
        public Guid ItemId { get; set; }
    }
}
