/*
 * Service request statuses, numbered 0 to 5; default 0 means Pending.
 */
namespace GARMEVIO.Enterprise.Business.Service
{
	public enum ServiceRequestStatus
	{
		Pending = 0,
		In_Progress = 1,
		Complete = 2,
		Partial = 3,
		Cancelled = 4,
		Template = 5
	}
}
