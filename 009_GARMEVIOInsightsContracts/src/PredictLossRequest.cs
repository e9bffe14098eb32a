/*
 * Input for one loss prediction: the item's Guid plus the manufacturer, model and cost describing
 * it.
 */
using System;

namespace GARMEVIO.Insights.Contracts
{
    public class PredictLossRequest
    {
        public Guid ItemId { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public float Cost { get; set; }
    }
}
