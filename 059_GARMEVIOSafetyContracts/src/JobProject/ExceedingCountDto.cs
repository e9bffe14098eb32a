/*
 * Pairs a count with a latest date, kept as text rather than DateTime.
 */
namespace GARMEVIO.Safety.Contracts.JobProject
{
    public class ExceedingCountDto
    {
        public int ExceedingCount { get; set; }
        public string LatestDate { get; set; }
    }
}
