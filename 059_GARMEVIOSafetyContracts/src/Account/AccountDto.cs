/*
 * Carries an account's numeric identifier and a flag saying whether it is free.
 */
namespace GARMEVIO.Safety.Contracts.Account
{
    public class AccountDto
    {
        public int AccountId { get; set; }
        public bool IsFree { get; set; }
    }
}
