/*
 * One item to retire, identified by an InventoryKey, with quantity, notes, cost center and cost
 * code links, and optional header, location and type ids.
 */
using System;

namespace GARMEVIO.Stock.Contracts {

    public class RetireRequestDto {
        public InventoryKey Key { get; set; }
        public int Quantity { get; set; }
        public Guid? CostCenterFromId { get; set; }
        public Guid? CostCodeFromId { get; set; }
        public string Notes { get; set; }
        public DateTime RetiredOn { get; set; }
        public string NumberDescription { get; set; }
        /// <summary>
        /// These ids repeat fields of RetirementHeaderDto but are nullable here, and nothing in
        /// either class keeps them in step.
        /// </summary>
        public Guid? RetirementHeaderId { get; set; }
        public Guid? RetiredAtEntityId { get; set; }
        public Guid? RetiredAtResponsiblePartyId { get; set; }
        public Guid? RetirementTypeId { get; set; }
        public Guid? StatusCodeId { get; set; }
    }
}
