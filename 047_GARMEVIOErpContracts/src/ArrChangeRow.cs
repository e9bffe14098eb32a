/*
 * Carries one row of an ARR change listing: a customer name, a decimal change amount, a date and
 * type, and the cancellation, order line and order it can be tied to.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class ArrChangeRow
    {
        public string Customer { get; set; }
        public decimal ArrChange { get; set; }
        public DateTime Date { get; set; }
        public string Type { get; set; }

        public string Description { get; set; }

        public string OrderRep { get; set; }

        public string OrderType { get; set; }
        public string OrderLineClassification { get; set; }
        public Cancellation Cancellation { get; set; }

        public OrderLine OrderLine { get; set; }

        public Order Order { get; set; }
    }
}
