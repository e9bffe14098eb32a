namespace GARMEVIO.Service.Contracts
{
    /// <summary>
    /// A tool required by a work order (GetRequiredToolsListByWorkOrderId, SaveRequiredToolList,
    /// the Tools of a service event). Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class WorkOrderToolDto
    {
    }
}
