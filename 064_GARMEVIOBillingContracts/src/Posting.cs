/*
 * A summary of one posting run: who posted it, when, the cut-off date, and counts of cost centers
 * and of entries by kind. Nothing here checks that the counts add up.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class Posting
    {
        public string OrgId { get; set; }
        public Guid PostedById { get; set; }
        public DateTime PostedOn { get; set; }
        public DateTime CutOffDate { get; set; }
        public int NumCostCenters { get; set; }
        public int NumEntries { get; set; }
        public int NumJobCostEntries { get; set; }
        public int NumBillingEntries { get; set; }
    }
}
