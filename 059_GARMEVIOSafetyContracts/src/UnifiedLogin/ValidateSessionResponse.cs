/*
 * Same shape as CreateSessionResponse: a message plus the session that was checked.
 */
namespace GARMEVIO.Safety.Contracts.UnifiedLogin;

public class ValidateSessionResponse
{
    public string Message { get; set; }
    public SessionDto Session { get; set; }
}
