/*
 * Holds one picked line of a pick ticket, as saved through SavePicked or the Save overloads and
 * extended by PickedViewDto for display. It links the line to its ticket, a line id, the item and
 * master record, and an optional transfer. Plain Guid fields cannot hold null, so only the Guid?
 * ones can be left unset.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class PickedDto
    {
        public DateTime CreatedOn { get; set; }
        public Guid Id { get; set; }
        public Guid PickTicketId { get; set; }
        public string OrgId { get; set; }
        public Guid? TransferId { get; set; }
        public Guid? MasterId { get; set; }
        public int PickedQty { get; set; }
        public Guid LineId { get; set; }
        public Guid EntityId { get; set; }
        public Guid ItemId { get; set; }
        public Guid? StatusCodeId { get; set; }
        public Guid? KitId { get; set; }
        public Guid OwnerId { get; set; }
        public Guid ManagerId { get; set; }
        public bool PersonalIssue { get; set; }
        public Guid PickedById { get; set; }
        public Guid? DescriptionId { get; set; }
        public Guid? FromCenterId { get; set; }
        public Guid? FromCodeId { get; set; }
        public Guid? ToCostCodeId { get; set; }
    }
}
