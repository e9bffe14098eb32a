/*
 * Request to store a trained model: its type, name, serialized bytes, blob URL and metrics JSON,
 * with an ID that may be null.
 */
using System;

namespace GARMEVIO.Insights.Contracts
{
    public class SaveTrainedModelRequest
    {
        public Guid? TrainedModelId { get; set; }

        public TrainedModelTypes TrainedModelTypeId { get; set; }

        public string Name { get; set; }

        public byte[] Model { get; set; }

        public string BlobUrl { get; set; }

        public string MetricsJson { get; set; }
    }
}
