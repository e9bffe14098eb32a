/*
 * Read-only view shape of an employee certification, with the certification's description and
 * number.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class EmployeeCertViewDto
    {
        public Guid EmployeeCertId { get; set; }
        public Guid CertificationId { get; set; }
        public string Description { get; set; }
        public DateTime? CertifiedOn { get; set; }
        public DateTime? ExpiresOn { get; set; }
        public string CertificationNumber { get; set; }
        public Guid EmployeeId { get; set; }
    }
}
