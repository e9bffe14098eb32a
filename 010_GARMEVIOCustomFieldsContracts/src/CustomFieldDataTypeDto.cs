/*
 * Pairs a custom field data type with its display description.
 */
namespace GARMEVIO.CustomFields.Contracts
{
    public class CustomFieldDataTypeDto
    {
        public CustomFieldDataType CustomFieldDataTypeId { get; set; }

        public string Description { get; set; }
    }
}
