/*
 * Holds per-month customer counts and churn: customers at month start, added, lost and their net
 * delta, with monthly and annualized churn as doubles.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class ContractBookings
    {
        public DateTime Month { get; set; }
        public int CustomerAtStartOfMonth { get; set; }
        public int CustomersDelta { get; set; } //new, lost => delta NOTE possible overlap 10 + 9 - 10 = 9
        public int CustomerAdded { get; set; }
        public int CustomersLost { get; set; }
        public double MonthlyChurn { get; set; }
        public double AnnualizedChurn { get; set; }
    }
}
