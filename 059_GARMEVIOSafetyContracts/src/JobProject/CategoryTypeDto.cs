/*
 * Holds the category type, report type and product code, three fields also found in
 * ChecklistCategoryTypeDto.
 */
namespace GARMEVIO.Safety.Contracts.JobProject
{
    public class CategoryTypeDto
    {
        public string CatType { get; set; }
        public string ReportType { get; set; }
        public string ProductCode { get; set; }
    }
}
