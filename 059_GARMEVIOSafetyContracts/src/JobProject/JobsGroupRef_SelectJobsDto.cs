/*
 * One job row that can be selected; JobId and IsSelected are strings, not numbers or booleans.
 */
namespace GARMEVIO.Safety.Contracts.JobProject
{
    public class JobsGroupRef_SelectJobsDto
    {
        public string JobName { get; set; }
        public string JobId { get; set; }
        public string IsSelected { get; set; }
    }
}
