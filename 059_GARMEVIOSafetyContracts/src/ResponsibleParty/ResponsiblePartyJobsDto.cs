/*
 * Pairs a job id and name with a string IsSelected flag.
 */
namespace GARMEVIO.Safety.Contracts.ResponsibleParty;

public class ResponsiblePartyJobsDto
{
    public int JobID { get; set; }
    public string JobName { get; set; }
    public string IsSelected { get; set; }
}
