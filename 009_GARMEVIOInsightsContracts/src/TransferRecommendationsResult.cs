/*
 * Output of transfer recommendations: a list of Recommendation entries, which have no members,
 * plus a score and probability.
 */
using System.Collections.Generic;

namespace GARMEVIO.Insights.Contracts
{
    public class TransferRecommendationsResult
    {
        public List<Recommendation> Recommendations { get; set; }
        public float Score { get; set; }
        public float Probability { get; set; }
    }
}
