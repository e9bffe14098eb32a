/*
 * Puts observation facility fields and incident location fields in one flat shape, each with its
 * responsible party id and name, so a single type can carry either kind of row for display. Each
 * kind also has its own exclude id.
 */
namespace GARMEVIO.Safety.Contracts.Location
{
    public class LocationResponseDto
    {
        public int ObsFacilityId { get; set; }
        public string ObsFacilityName { get; set; }
        public int Sort { get; set; }
        public int ObsRespPartyId { get; set; }
        public string ObsRespPartyName { get; set; }

        public int Accountid { get; set; }
        public string AssignedTo { get; set; }
        public int ExcludeFacilityId { get; set; }
        public string GroupName { get; set; }

        public int IncidentLocationId { get; set; }
        public string LocationName { get; set; }
        public int IncidentRespPartyID { get; set; }
        public string IncidentRespPartyName { get; set; }

        //use to neglect the excluded location on display
        public int ExcludeLocationid { get; set; }
    }
}
