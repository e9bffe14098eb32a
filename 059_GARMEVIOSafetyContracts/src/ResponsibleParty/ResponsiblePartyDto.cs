/*
 * Carries one subcontractor record for an account. ActiveFlag is a single char, and ExternalId is
 * a long, which is wider than the int ids.
 */
namespace GARMEVIO.Safety.Contracts.ResponsibleParty;

public class ResponsiblePartyDto
{
    public int SubContractorID { get; set; }
    public int AccountId { get; set; }
    public string ContractorName { get; set; }
    public string ContractorEmail { get; set; }
    public char ActiveFlag { get; set; }
    public int SyncID { get; set; }
    public int SubContractorCompanyId { get; set; }
    public long ExternalId { get; set; }
}
