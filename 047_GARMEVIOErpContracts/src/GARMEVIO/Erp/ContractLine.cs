using System;

namespace GARMEVIO.Erp
{
    // Describes how a term price is broken down into MRR and ARR.
    // Add to the ContractLine structure that makes up one row in the ContractLine table.
    public class ContractLineBreakdown
    {
        /// <summary>
        /// Keyed by the same id as ContractLine.ContractLineId, so one breakdown row pairs with one
        /// contract line.
        /// </summary>
        public Guid ContractLineId { get; set; }    // Guid, ContractLines.ContractLineId
        public int TermDays { get; set; }           // int, ContractLines.TermDays
        /// <summary>
        /// Money is held as whole cents in an int, so the largest amount is about 21.4 million in
        /// currency units before overflow.
        /// </summary>
        public int MrrCents { get; set; }           // int, ContractLines.MrrCents
        public int ArrCents { get; set; }           // int, ContractLines.ArrCents

    }
    //###########################################################################################
    public class ContractLine
    {
        /// <summary>
        /// ContractLine sits in the GARMEVIO.Erp namespace, not GARMEVIO.Erp.Contracts, so callers
        /// need that using.
        /// </summary>
        public Guid ContractLineId { get; set; }
        public Guid CustomerId { get; set; }
        public string Sku { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Whole cents; a line total is Quantity times PriceEachCents, and an int product can
        /// overflow on large lines.
        /// </summary>
        public int PriceEachCents { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime CreatedOn { get; set; }
        public string SourceSystem { get; set; }    // 'erp' = entered manually
        // 'sforce_contract'
        // 'license', 'serial_number'
        public string SourceSystemId { get; set; }   // sales force contract id
        /// <summary>
        /// Null when the line was not created from an order line, for example one entered manually.
        /// </summary>
        public Guid? OrderLineId { get; set; }
    }
}
