/*
 * Pairs an observation facility with a string IsSelected flag for selection lists.
 */
namespace GARMEVIO.Safety.Contracts.ResponsibleParty;

public class ResponsiblePartyLocationsDto
{
    public int ObsFacilityID { get; set; }
    public string ObsFacilityName { get; set; }
    public string IsSelected { get; set; }
}
