/*
 * Holds a snapshot for one date of the customer count and per-family and per-tier figures as
 * doubles, with total and average ARR.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// As a struct, each copy has its own fields, so changing a copy taken from a collection or
    /// method leaves the stored value unchanged.
    /// </summary>
    public struct ContractByFamily
    {
        public DateTime Date { get; set; }
        public int Customers { get; set; }
        public double Cap { get; set; }
        public double Integration { get; set; }
        public double ReportingCloud { get; set; }
        public double Enterprise { get; set; }
        public double WarehouseWindows { get; set; }
        public double WarehouseIOSAndroid { get; set; }
        public double Field { get; set; }
        public double Training { get; set; }
        public double Unrecognized { get; set; }
        public double TierEssentials { get; set; }
        public double TierPro { get; set; }
        public double TierEnterprise { get; set; }
        public double TotalArr { get; set; }
        public double AverageArr { get; set; }
    }
}
