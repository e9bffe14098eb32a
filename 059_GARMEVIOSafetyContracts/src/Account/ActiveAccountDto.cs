namespace GARMEVIO.Safety.Contracts.Account
{
    /// <summary>
    /// Dto of all active accounts
    /// </summary>
    public class ActiveAccountDto
    {
        /// <summary>
        /// Id of the account
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Name of the account
        /// </summary>
        public string Name { get; set; }
    }
}
