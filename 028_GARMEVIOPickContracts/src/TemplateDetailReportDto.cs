/*
 * Carries one flat report row that joins a template's number, name, type and category with a
 * line's item details. Every field is a string except the int Quantity, so Generic is text here
 * rather than the bool IsGeneric of the line DTOs.
 */
namespace GARMEVIO.Pick.Contracts
{
    public class TemplateDetailReportDto
    {
        public string ItemType { get; set; }
        public string ModelId { get; set; }
        public string ItemDescription { get; set; }
        public string Manufacturer { get; set; }
        public string ModelNumber { get; set; }
        public int Quantity { get; set; }
        public string Generic { get; set; }
        public string TemplateNumber { get; set; }
        public string TemplateName { get; set; }
        public string Category { get; set; }
        public string TemplateType { get; set; }

    }
}
