/*
 * Item row for loss prediction: the request's features plus a WasLostOrStolen flag, with ItemId as
 * a string rather than a Guid.
 */
namespace GARMEVIO.Insights.Contracts
{
    public class PredictLossData
    {
        public string ItemId { get; set; }

        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public float Cost { get; set; }
        public bool WasLostOrStolen { get; set; }
    }
}
