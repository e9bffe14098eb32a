/*
 * Holds one token string with its id and expiry, and the employee and org it belongs to.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class OneTimeTokensDto {
        public Guid TokenId { get; set; }
        public string Token { get; set; }
        public DateTime ExpiryDate { get; set; }
        public Guid EmployeeId { get; set; }
        public string OrgId { get; set; }
    }
}
