/*
 * Pairs a numeric custom field table id with its description.
 */
namespace GARMEVIO.CustomFields.Contracts
{
    public class CustomFieldTableDto
    {
        public int CustomFieldTableId { get; set; }

        public string Description { get; set; }
    }
}
