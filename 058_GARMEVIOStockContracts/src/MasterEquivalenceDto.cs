/*
 * An equivalence row linking a master id to a UPC, optional manufacturer, model and description.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class MasterEquivalenceDto
    {
        public Guid RecordId { get; set; }
        public Guid MasterId { get; set; }
        public string Upc { get; set; }
        public Guid? Manufacturer { get; set; }
        public string Model { get; set; }
        public string Description { get; set; }
        public string OrgId { get; set; }
    }
}
