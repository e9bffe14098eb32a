/*
 * A repair part line: Required is an int count, while CostEach is kept as a string rather than a
 * number.
 */
namespace GARMEVIO.Service.Contracts
{
    public class RepairPartDto
    {
        public string Description { get; set; }
        public string Number { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public int Required { get; set; }
        public string CostEach { get; set; }
    }
}
