/*
 * Records one payment: amount in cents, creation time, a capture flag, and a Stripe charge id with
 * a nullable charge time.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class Payment
    {
        public Guid PaymentId { get; set; }
        public int AmountCents { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool Captured { get; set; }
        public string StripeChargeId { get; set; }
        public DateTimeOffset? StripeChargeOn { get; set; }
    }
}
