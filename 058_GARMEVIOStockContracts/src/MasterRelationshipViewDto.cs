/*
 * Display shape for a master relationship, adding number, description, manufacturer, UPC and
 * optional cost to the two linked ids.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class MasterRelationshipViewDto
    {
        public Guid MasterId { get; set; }
        public int RelationshipTypeId { get; set; }
        public int Qty { get; set; }
        public string MasterNumber { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string ManufacturerPartNumber { get; set; }
        public string Upc { get; set; }
        public decimal? Cost { get; set; }
        public Guid RelatedMasterId { get; set; }
        public Guid RecordId { get; set; }
    }
}
