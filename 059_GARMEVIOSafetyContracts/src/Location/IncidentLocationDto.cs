/*
 * Holds account-scoped location rows for incidents and for observation facilities, each linked to
 * a responsible party by id; the subclasses add a GroupId so that one row can also carry its group
 * link.
 */
namespace GARMEVIO.Safety.Contracts.Location
{
    public class IncidentLocationDto
    {
        public int IncidentLocationId { get; set; }
        public string LocationName { get; set; }
        public int Sort { get; set; }
        public int AccountId { get; set; }
        public int IncidentRespPartyId { get; set; }
        public int CCRespPartyId { get; set; }
    }

    /// <summary>
    /// Inherits every incident location field, so a single object carries both the location and the
    /// group it links to.
    /// </summary>
    public class IncidentLocationGroupsXRefDto : IncidentLocationDto
    {

        public int GroupId { get; set; }
    }
    public class ObsFacilityDto
    {

        public int ObsFacilityId { get; set; }
        public string ObsFacilityName { get; set; }
        public int Sort { get; set; }
        public int AccountId { get; set; }
        public int ObsRespPartyId { get; set; }

    }

    public class ObsFacilityGroupsXRefDto : ObsFacilityDto
    {
        public int GroupId { get; set; }
    }
}
