/*
 * Lists the two entity kinds, each tagged with a one-letter Description attribute: L for Location
 * and E for Employee.
 */
namespace GARMEVIO.Entities.Contracts
{
    public enum EntityType
    {
        [System.ComponentModel.Description("L")]
        Location,
        [System.ComponentModel.Description("E")]
        Employee
    };
}
