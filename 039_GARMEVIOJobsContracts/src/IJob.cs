namespace GARMEVIO.Jobs.Client
{
    /// <summary>
    /// Handle of the running job that a long service operation (import, export, report) is run
    /// under; the operation receives it as its first argument.
    /// </summary>
    public interface IJob
    {
    }
}
