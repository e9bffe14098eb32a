/*
 * Training options: the data path, whether to cross-validate, and a seed that may be null.
 */
namespace GARMEVIO.Insights.Contracts
{
    public class TrainPredictLossModelRequest
    {
        public string DataPath { get; set; }

        public bool UseCrossValidation { get; set; }

        public int? Seed { get; set; }
    }
}
