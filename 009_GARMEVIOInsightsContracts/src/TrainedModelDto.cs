/*
 * Stored model record as returned by GetModelByName; it matches SaveTrainedModelRequest minus the
 * Model bytes, and GetModelStream takes a blob URL like the one held here.
 */
using System;

namespace GARMEVIO.Insights.Contracts
{
    public class TrainedModelDto
    {
        public Guid? TrainedModelId { get; set; }

        public TrainedModelTypes TrainedModelTypeId { get; set; }

        public string Name { get; set; }

        public string BlobUrl { get; set; }

        public string MetricsJson { get; set; }
    }
}
