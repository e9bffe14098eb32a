namespace GARMEVIO.Safety.Contracts.JsaDb
{
    /// <summary>
    /// Result of a JSA sign-in (IJsaDbService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class JsaLoginDto
    {
    }
}
