/*
 * Sums up one customer's contracts: org ids, contract line counts in total and by kind, total
 * price in cents, earliest start, latest end and renewal date, license counts per product family,
 * platform, and current, last and renewal ARR.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
    public class CustomerContractsSummary
    {
        public Guid CustomerId { get; set; }
        public string CustomerName { get; set; }
        public List<string> OrgIds { get; set; }
        public int TotalContractLines { get; set; }
        public int NumSEContractLines { get; set; }
        public int NumEnterpriseContractLines { get; set; }
        /// <summary>
        /// Cents are held as a double here, unlike the int cents fields in the other types.
        /// </summary>
        public double TotalContractPriceCents { get; set; }
        public DateTime? MinContractStartOn { get; set; }
        public DateTime? MaxContractEndOn { get; set; }
        public DateTime? RenewalDate { get; set; }
        public int NumCapLicenses { get; set; }
        public int NumIntegrationLicenses { get; set; }
        public int NumReportingCloudLicenses { get; set; }
        public int NumEnterpriseLicenses { get; set; }
        public int NumWarehouseWindowsLicenses { get; set; }
        public int NumWarehouseIOSAndroidLicenses { get; set; }
        public int NumFieldLicenses { get; set; }
        public int NumTrainingLicenses { get; set; }
        public int NumUnrecognizedLicenses { get; set; }
        public string Platform { get; set; }
        public double CurrentArr { get; set; }
        public double LastArr { get; set; }
        /// <summary>
        /// Nullable, unlike CurrentArr and LastArr, so a missing renewal figure can be told apart
        /// from zero.
        /// </summary>
        public double? RenewalArr { get; set; }
    }
}
