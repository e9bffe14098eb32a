/*
 * A flat row for a template detail report: one item of a template with its type, model,
 * manufacturer and quantity, plus the template's number, name, category and type.
 */
namespace GARMEVIO.Enterprise.Models.Common.Dto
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
