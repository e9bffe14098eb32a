namespace GARMEVIO.Safety.Contracts.SafetyDocs
{
    /// <summary>
    /// A safety document (ISafetyDocsService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class SafetyDocDto
    {
    }
}
