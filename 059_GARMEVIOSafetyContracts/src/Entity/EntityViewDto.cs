namespace GARMEVIO.Safety.Contracts.Entity
{
    /// <summary>
    /// A safety entity as listed by IEntityService.
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class EntityViewDto
    {
    }
}
