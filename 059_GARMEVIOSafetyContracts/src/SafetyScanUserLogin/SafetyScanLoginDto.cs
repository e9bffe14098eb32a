namespace GARMEVIO.Safety.Contracts.SafetyScanUserLogin
{
    /// <summary>
    /// Result of a Safety Scan sign-in (ISafetyScanLoginService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class SafetyScanLoginDto
    {
    }
}
