/*
 * Input for transfer recommendations, identifying the item only by its Guid.
 */
using System;

namespace GARMEVIO.Insights.Contracts
{
    public class TransferRecommendationsRequest
    {
        public Guid ItemId { get; set; }
    }
}
