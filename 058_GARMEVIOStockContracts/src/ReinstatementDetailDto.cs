/*
 * Details of one reinstatement: quantity, supervisor, organization, location name, first name,
 * target entity and date.
 */
using System;

namespace GARMEVIO.Stock.Contracts{
    public class ReinstatementDetailDto  {
        public int Quantity { get; set; }
        public Guid SupervisorId { get; set; }
        public string OrgId { get; set; }
        public string LocationName { get; set; }
        public string FirstName { get; set; }
        public Guid ReinstateToId { get; set; }
        public DateTime ReinstatedDate { get; set; }
    }
}
