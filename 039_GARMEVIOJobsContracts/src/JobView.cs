/*
 * Read model for a job, returned by GetView, FindView and GetSystemOrgJobs. It pairs JobRow's
 * progress fields with owner, timing, a result link and the job payload.
 */
using System;
namespace GARMEVIO.Jobs.Contracts {
public class JobView {
	public Guid Id { get; set; }
	public string OrgId { get; set; }
	public string Description { get; set; }
	public string Status { get; set; }
	public int PercentComplete { get; set; }
	public bool HasResult { get; set; }
	public string ResultUri { get; set; }
	/// <summary>
	/// The state is typed as JobState here, whereas JobRow stores it as a raw byte.
	/// </summary>
	public JobState State { get; set; }
	public string CreatedBy { get; set; }
	public DateTime CreatedOn { get; set; }
	public DateTime ModifiedOn { get; set; }
	public double ElapsedMilliseconds { get; set; }
	/// <summary>
	/// This is a string rather than the JobType enum, matching the string that Queue accepts.
	/// </summary>
	public string JobType { get; set; }
	public string JobData { get; set; }
}
}
