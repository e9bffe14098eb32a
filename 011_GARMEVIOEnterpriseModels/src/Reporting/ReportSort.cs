/*
 * Pairs a column name with the text shown for it as a sort choice.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
    public class ReportSort
    {
        public string DisplayValue { get; set; }

        public string ColumnName { get; set; }
    }
}
