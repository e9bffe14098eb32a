/*
 * Gives a record's external id, its mapping value and the mapping entry description.
 */
namespace GARMEVIO.Integration.Contracts.Common {
    public interface IExternalRecord {
        string ExternalId();
        string MappingValue();
        string MappingEntryDescription();
    }
}
