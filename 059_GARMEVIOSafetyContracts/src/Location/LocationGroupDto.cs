/*
 * Holds one named location group within an account, with a Status string.
 */
namespace GARMEVIO.Safety.Contracts.Location
{
    public class LocationGroupDto
    {
        public int GroupId { get; set; }
        public int AccountId { get; set; }
        public string GroupName { get; set; }
        public string Status { get; set; }
    }
}
