namespace GARMEVIO.Safety.Contracts.DataReplication
{
    /// <summary>
    /// An equipment location replicated by IDataReplicationService.
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class EqpLocationDto
    {
    }
}
