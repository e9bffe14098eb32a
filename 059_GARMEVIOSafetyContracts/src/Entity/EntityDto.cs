namespace GARMEVIO.Safety.Contracts.Entity
{
    /// <summary>
    /// A safety entity as saved by IEntityService.Save; CompanyDto adds the replication fields to it.
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class EntityDto
    {
    }
}
