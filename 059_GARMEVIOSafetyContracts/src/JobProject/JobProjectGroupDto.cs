/*
 * One job bank group of an account, with a name and a status kept as text.
 */
namespace GARMEVIO.Safety.Contracts.JobProject
{
    public class JobProjectGroupDto
    {
        public int JobBankGroupId { get; set; }
        public string GroupName { get; set; }
        public string Status { get; set; }
        public int AccountId { get; set; }
    }
}
