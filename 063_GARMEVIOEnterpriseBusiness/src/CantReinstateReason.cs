/*
 * Reason a reinstate is refused; None means nothing blocks it.
 */
namespace GARMEVIO.Enterprise.Business
{
    public enum CantReinstateReason
    {
        None,
        WorkOrderHasServiceRequest
    }
}
