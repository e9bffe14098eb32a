/*
 * Extends ToPickDto with model, description, manufacturer and cost-code text, plus an int
 * SumOfModelAvailableQty for display.
 */
namespace GARMEVIO.Pick.Contracts
{
    public class ToPickViewDto : ToPickDto
    {
        public string Model { get; set; }
        public string Description { get; set; }
        public string MasterNumber { get; set; }
        public string Manuf { get; set; }
        public string CostCode { get; set; }
        public int SumOfModelAvailableQty{ get; set; }
    }
}
