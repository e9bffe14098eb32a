using System;

namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// A support case of a customer, as listed from the CRM (SF region of IErpService).
    /// </summary>
    public class Case
    {
        public string CaseNumber { get; set; }
        public string Subject { get; set; }
        public string Status { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
