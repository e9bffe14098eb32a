/*
 * Describes one checklist category: sort order, report type, Green, Yellow and Red response texts,
 * three integer values and a sync ID.
 */
namespace GARMEVIO.Safety.Contracts.Inspections
{
    public class ChecklistCategoryDto
    {
        public int CatId { get; set; }
        public string CategoryName { get; set; }
        public int Sort { get; set; }
        public string ReportType { get; set; }

        // Response properties
        public string GreenResponse { get; set; }
        public string YellowResponse { get; set; }
        public string RedResponse { get; set; }

        /// <summary>
        /// Value1 to Value3 sit beside the three response texts, but nothing here ties a value to a
        /// colour.
        /// </summary>
        public int Value1 { get; set; }
        public int Value2 { get; set; }
        public int Value3 { get; set; }

        // Sync id property
        public int SyncId { get; set; }
    }
}
