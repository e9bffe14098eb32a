/*
 * Links a primary-key column name to a base Reportable.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
    public class ReportXRef
    {
        public string PKColumnName { get; set; }

        public Reportable BaseReport { get; set; }

        /// <summary>
        /// Returns the base report's title, so a null BaseReport throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return this.BaseReport.Title;
        }
    }
}
