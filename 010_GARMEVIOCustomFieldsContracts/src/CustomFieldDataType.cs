/*
 * Lists the value types a custom field can hold; only String exists.
 */
namespace GARMEVIO.CustomFields.Contracts
{
    public enum CustomFieldDataType
    {
        String = 1
    }
}
