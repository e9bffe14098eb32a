/*
 * Plain data carrier for an employee certification with the same fields as EmployeeCertDto, plus
 * the employee's number and name, the supervisor's name, id and email, and the certification's
 * description. It does not derive from EmployeeCertDto, so a field added there does not appear
 * here.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class EmployeeExpiredCertDto 
    {
        public Guid Id { get; set; }

        public string OrgId { get; set; }

        public Guid CertificationId { get; set; }

        public string CertificationNumber { get; set; }

        public Guid EmployeeId { get; set; }

        public DateTime? CertifiedOn { get; set; }

        public DateTime? ExpiresOn { get; set; }

        public Guid CreatedById { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CreatedOn { get; set; }

        public Guid ModifiedById { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime ModifiedOn { get; set; }

        public DateTimeOffset RecordTimestamp { get; set; }

        public Int64 RecordIndex { get; set; }
        
        /// <summary>
        /// Fields from here on go beyond what EmployeeCertDto holds.
        /// </summary>
        public string EmployeeNumber { get; set; }

        public string EmployeeName { get; set; }

        public string SupervisorName { get; set; }

        /// <summary>
        /// Non-nullable, so an employee with no supervisor can only show Guid.Empty here, unlike
        /// the nullable Supervisor in DepartmentDto.
        /// </summary>
        public Guid SupervisorId { get; set; }

        public string SupervisorEmail { get; set; }

        public string CertificationDescription { get; set; }
    }
}
