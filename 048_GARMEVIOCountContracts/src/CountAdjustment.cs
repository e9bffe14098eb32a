/*
 * Links a count adjustment to a count ticket in an org, along with the total count it carries.
 */
using System;

namespace GARMEVIO.Count.Contracts
{
    public class CountAdjustment
    {
        public Guid CountAdjustmentId { get; set; }
        public Guid CountTicketId { get; set; }
        public int TotalCount { get; set; }
        public string OrgId { get; set; }
    }
}
