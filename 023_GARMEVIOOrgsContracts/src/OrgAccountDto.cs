/*
 * Pairs an org ID with a single safety account ID.
 */
namespace GARMEVIO.Orgs.Contracts
{
    public class OrgAccountDto
    {
        public string OrgId { get; set; }

        public int SafetyAccountId { get; set; }

    }
}
