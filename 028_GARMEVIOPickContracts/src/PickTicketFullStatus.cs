/*
 * Pairs one PickTicketStatus with its name and with the id and name of a parent entry, as listed
 * by GetStatuses.
 */
namespace GARMEVIO.Pick.Contracts
{
    public class PickTicketFullStatus
    {
        public PickTicketStatus StatusId { get; set; }
        public string Name { get; set; }
        public string ParentName { get; set; }
        public byte ParentId { get; set; }
    }
}
