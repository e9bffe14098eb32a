/*
 * User record carried in BasicAuthResponse: a numeric id and an email.
 */
namespace GARMEVIO.Login.Contracts.Fleetwatcher
{
    public class User
    {
        public int Id { get; set; }
        public string Email { get; set; }
    }
}
