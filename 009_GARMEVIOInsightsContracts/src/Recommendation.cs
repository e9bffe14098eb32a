namespace GARMEVIO.Insights.Contracts
{
    /// <summary>
    /// Has no members; TransferRecommendationsResult returns a list of these.
    /// </summary>
    public class Recommendation
    {
    }
}
