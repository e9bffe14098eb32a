/*
 * Header shared by a group of retirements, with required header and type ids.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class RetirementHeaderDto {
        public Guid RetirementHeaderId { get; set; }
        public Guid? RetiredAtEntityId { get; set; }
        public Guid? RetiredAtResponsiblePartyId { get; set; }
        public Guid RetirementTypeId { get; set; }
    }
}
