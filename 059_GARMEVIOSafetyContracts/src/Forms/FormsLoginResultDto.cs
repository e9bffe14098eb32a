namespace GARMEVIO.Safety.Contracts.Forms
{
    /// <summary>
    /// Result of a Forms sign-in (IFormsDBService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class FormsLoginResultDto
    {
    }
}
