/*
 * Collects an admin's identity and security level with the account's name and status, its free,
 * trial and tier flags, its product details, and the number of users per product.
 */
namespace GARMEVIO.Safety.Contracts.Users
{
    public class AdminUserDetailsForIntercom
    {
        public string FullName { get; set; }
        public int AdminID { get; set; }
        public string Email { get; set; }
        public int AccountID { get; set; }
        public int AdminSecurityLevel { get; set; }
        public string PhoneNumber { get; set; }
        public string AccountName { get; set; }
        public bool IsFreeAccount { get; set; }
        public string AccountStatus { get; set; }
        /// <summary>
        /// IsTrialAccount is a string while IsFreeAccount and IsTierAccount are bools, so the three
        /// flags need different checks.
        /// </summary>
        public string IsTrialAccount { get; set; }
        public string ProductName { get; set; }
        public string ProductDescription { get; set; }
        public string ProductCode { get; set; }
        public string ProductTier { get; set; }

        /// <summary>
        /// One count per product, matching the eight counts in CurrentUserCountsDto.
        /// </summary>
        public int NumberOfInspectionUsers { get; set; }
        public int NumberOfTrainingUsers { get; set; }
        public int NumberOfJsaUsers { get; set; }
        public int NumberOfObsUsers { get; set; }
        public int NumberOfIncidentsUsers { get; set; }
        public int NumberOfScanUsers { get; set; }
        public int NumberOfFormsUsers { get; set; }
        public int NumberOfAdminUsers { get; set; }

        public bool IsTierAccount { get; set; }
    }
}
