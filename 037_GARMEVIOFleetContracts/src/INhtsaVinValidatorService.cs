/*
 * Turns a VIN into a VehicleModelDto; format defaults to "json", and this interface has no export
 * attribute.
 */
namespace GARMEVIO.Fleet.Contracts
{
    public interface INhtsaVinValidatorService
    {
        VehicleModelDto NhtsaVinDetails(string vin, string format = "json");
    }
}
