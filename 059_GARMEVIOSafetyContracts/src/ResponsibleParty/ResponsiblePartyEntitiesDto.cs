/*
 * Pairs a customer with a string IsSelected flag for selection lists.
 */
namespace GARMEVIO.Safety.Contracts.ResponsibleParty;

public class ResponsiblePartyEntitiesDto
{
    public int CustomerID { get; set; }
    public string CompanyName { get; set; }
    public string IsSelected { get; set; }
}
