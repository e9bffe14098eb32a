using System;

namespace GARMEVIO.Stock.Contracts {
/// <summary>
/// Contains information about retirement types
/// </summary>
    public class RetirementType {
        /// <summary>
        /// Identifier paired with a readable description.
        /// </summary>
        public Guid RetirementTypeId { get; set; }
        public string Description { get; set; }
    }
}
