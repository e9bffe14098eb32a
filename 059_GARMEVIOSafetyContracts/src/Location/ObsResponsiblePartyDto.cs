/*
 * Carries one observation responsible party for an account, with a main email, a CC email and a
 * Status string.
 */
namespace GARMEVIO.Safety.Contracts.Location
{
    public class ObsResponsiblePartyDto
    {
        public int ObsRespPartyID { get; set; }

        public int Accountid { get; set; }
        public string ObsRespPartyName { get; set; }
        public string ObsRespPartyEmail { get; set; }
        public string ObsRespPartyEmailCC { get; set; }
        public string Status { get; set; }
    }
}
