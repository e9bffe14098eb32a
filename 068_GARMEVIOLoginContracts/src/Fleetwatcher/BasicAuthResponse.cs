/*
 * Result type of IFleetAuthenticationService.TryLogin; it wraps a single User.
 */
namespace GARMEVIO.Login.Contracts.Fleetwatcher
{
    public class BasicAuthResponse
    {
        public User User { get; set; }
    }
}
