/*
 * Describes one checklist subcategory: its name and fail name, positive, negative and recommend
 * responses, a CatId, sort order, report type and a TrackCAT switch.
 */
namespace GARMEVIO.Safety.Contracts.Inspections
{
    public class ChecklistSubcategoryDto
    {
        public int SubCatId { get; set; }
        public string SubCategoryName { get; set; }
        public string SubCategoryNameFail { get; set; }
        public string PositiveResponse { get; set; }
        public string NegativeResponse { get; set; }
        public string RecommendResponse { get; set; }
        public int CatId { get; set; }
        public int Sort { get; set; }
        public string ReportType { get; set; }
        public bool TrackCAT { get; set; }

        // Sync id
        public int SyncId { get; set; }

    }
}
