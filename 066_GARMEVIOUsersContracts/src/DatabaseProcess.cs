namespace GARMEVIO.Users.Contracts
{
    /// <summary>
    /// A running database process (IDatabaseProcessService.GetDatabaseProcesses).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class DatabaseProcess
    {
    }
}
