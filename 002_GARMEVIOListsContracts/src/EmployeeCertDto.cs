/*
 * Plain data carrier linking an employee to a certification, with optional certification and
 * expiry dates, audit fields, and a record timestamp and index.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class EmployeeCertDto
    {
        public Guid Id { get; set; }

        public string OrgId { get; set; }

        public Guid CertificationId { get; set; }

        public string CertificationNumber { get; set; }

        public Guid EmployeeId { get; set; }

        /// <summary>
        /// Both dates are nullable, so a link may have no certification date or no expiry.
        /// </summary>
        public DateTime? CertifiedOn { get; set; }

        public DateTime? ExpiresOn { get; set; }

        public Guid CreatedById { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CreatedOn { get; set; }

        public Guid ModifiedById { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime ModifiedOn { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the UTC offset, unlike the DateTime audit fields above; RecordIndex
        /// is a 64-bit integer.
        /// </summary>
        public DateTimeOffset RecordTimestamp { get; set; }

        public Int64 RecordIndex { get; set; }
    }
}
