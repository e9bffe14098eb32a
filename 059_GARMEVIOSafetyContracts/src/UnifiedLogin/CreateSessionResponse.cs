/*
 * Pairs a result message with the SessionDto that was created.
 */
namespace GARMEVIO.Safety.Contracts.UnifiedLogin;

public class CreateSessionResponse
{
    public string Message { get; set; }
    public SessionDto Session { get; set; }
}
