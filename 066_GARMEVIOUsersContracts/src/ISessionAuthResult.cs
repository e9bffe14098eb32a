/*
 * Result of creating a session, exposing only a settable message string.
 */
namespace GARMEVIO.Users.Contracts
{
    public interface ISessionAuthResult
    {
        string Message { get; set; }
    }
}
