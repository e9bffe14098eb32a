/*
 * Holds one requested line of a pick ticket: the required quantity, where to pick from, optional
 * master, item or description ids, a cost code, and the Picked flag that MarkPickOrUnpicked sets.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class ToPickDto
    {
        public Guid LineId { get; set; }
        public Guid PickTicketId { get; set; }
        public string OrgId { get; set; }
        public bool IsGeneric { get; set; }
        public int RequiredQty { get; set; }
        public Guid? DescriptionId { get; set; }
        public Guid? MasterId { get; set; }
        public Guid? ItemId { get; set; }
        public Guid PickFromId { get; set; }
        public bool Picked { get; set; }
        public Guid? CostCodeId { get; set; }
    }
}
