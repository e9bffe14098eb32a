/*
 * Plain data holder pairing an org and an integration name with a count.
 */
namespace GARMEVIO.Integration.Contracts
{
    public class IntegrationCount
    {
        public string OrgId { get; set; }

        public string Integration { get; set; }

        public int Count { get; set; }
    }
}
