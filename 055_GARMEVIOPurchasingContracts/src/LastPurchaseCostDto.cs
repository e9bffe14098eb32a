/*
 * Holds one master item's last purchase cost; Cost and CreatedOn may each be null.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class LastPurchaseCostDto
    {
        public Guid MasterId { get; set; }
        public decimal? Cost { get; set; }
        public DateTimeOffset? CreatedOn { get; set; }
    }
}
