/*
 * Describes a checklist category type with its report type, a custom flag, an account ID, a
 * default template and a product code.
 */
namespace GARMEVIO.Safety.Contracts.Inspections
{
    public class ChecklistCategoryTypeDto
    {
        public int CatTypeId { get; set; }
        public string CatType { get; set; }
        public string ReportType { get; set; }

        public bool IsCustom { get; set; }
        public int AccountId { get; set; }
        public int DefaultTemplate { get; set; }
        public string ProductCode { get; set; }
    }
}
