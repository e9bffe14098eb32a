/*
 * Output of a service prediction: a boolean prediction with its score and probability.
 */
namespace GARMEVIO.Insights.Contracts
{
    public class PredictServiceResult
    {
        public bool Prediction { get; set; }

        public float Score { get; set; }

        public float Probability { get; set; }
    }
}
