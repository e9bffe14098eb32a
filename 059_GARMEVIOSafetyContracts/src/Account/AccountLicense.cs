namespace GARMEVIO.Safety.Contracts.Account
{
    /// <summary>
    /// DTO holding the information for an account's licensing
    /// </summary>
    public class AccountLicense
    {
        /// <summary>
        /// Account ID
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Product ID
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// Product Name
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// User Type ID
        /// </summary>
        public int UserTypeId { get; set; }

        /// <summary>
        /// User Type Name
        /// </summary>
        public string UserTypeName { get; set; }

        /// <summary>
        /// Number of Full Users
        /// </summary>
        public int FullUsers { get; set; }

        /// <summary>
        /// Set by the code that fills this DTO; a default instance reads false.
        /// </summary>
        public bool Exists { get; set; }
    }
}
