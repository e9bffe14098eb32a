/*
 * Output of training: the serialized model bytes and the metrics as JSON.
 */
namespace GARMEVIO.Insights.Contracts
{
    public class TrainingResult
    {
        public byte[] Model { get; set; }
        public string MetricsJson { get; set; }
    }
}
