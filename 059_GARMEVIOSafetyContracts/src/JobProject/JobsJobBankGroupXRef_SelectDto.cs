/*
 * One job bank group row with a selected marker held as an int, not a bool.
 */
namespace GARMEVIO.Safety.Contracts.JobProject
{
    public class JobsJobBankGroupXRef_SelectDto
    {
        public int JobBankGroupId { get; set; }
        public string GroupName { get; set; }
        public int selected { get; set; }
    }
}
