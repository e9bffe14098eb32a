/*
 * One row naming an org and how often a given error occurred in it, as returned by
 * IErrorsService.GetAffectedOrgs.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public class AffectedOrg
    {
        public string OrgId { get; set; }

        public string Name { get; set; }

        public int Occurrences { get; set; }
    }
}
