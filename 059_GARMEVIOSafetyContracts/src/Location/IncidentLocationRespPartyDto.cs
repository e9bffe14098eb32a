/*
 * Carries one incident responsible party for an account: a name, a main email, a CC email and a
 * Status string.
 */
namespace GARMEVIO.Safety.Contracts.Location
{
    public class IncidentLocationRespPartyDto
    {
        public int IncidentRespPartyID { get; set; }
        public int Accountid { get; set; }
        public string IncidentRespPartyName { get; set; }
        public string IncidentRespPartyEmail { get; set; }
        public string IncidentRespPartyEmailCC { get; set; }
        public string Status { get; set; }
    }
}
