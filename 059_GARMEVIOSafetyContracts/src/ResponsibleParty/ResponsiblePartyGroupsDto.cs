/*
 * Holds one subcontractor group for an account, with both Status and Active kept as strings.
 */
namespace GARMEVIO.Safety.Contracts.ResponsibleParty;

public class ResponsiblePartyGroupsDto
{
    public int SubContractorGroupID { get; set; }
    public int AccountId { get; set; }
    public string SubContractorGroupName { get; set; }
    public string Status { get; set; }
    public string Active { get; set; }
}
