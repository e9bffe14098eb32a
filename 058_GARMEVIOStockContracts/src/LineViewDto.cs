/*
 * Extends a transfer line with display and workflow fields: a byte item-type id, in and out
 * quantities, kit and association flags and an optional pick-ticket link.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class LineViewDto : LineDto
    {        
        public byte ItemTypeId { get; set; }
        public int QtyIn { get; set; }
        public int QtyOut { get; set; }
        public bool BreakFromKit { get; set; }
        public bool AllAssociated { get; set; }
        public Guid? PickTicketPickedId { get; set; }        
    }
}
