/*
 * Holds a vehicle's make, model, model year and manufacturer name, all as strings.
 */
namespace GARMEVIO.Fleet.Contracts
{
    public class VehicleModelDto
    {
        public string Make { get; set; }
        public string Model { get; set; }
        public string ModelYear { get; set; }
        public string ManufacturerName { get; set; }
    }
}
