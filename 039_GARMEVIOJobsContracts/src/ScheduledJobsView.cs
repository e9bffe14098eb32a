/*
 * Read model for one scheduled entry, returned by GetScheduledJobsView. NextOccurence is a
 * DateTime, while CreatedOn carries an offset.
 */
using System;

namespace GARMEVIO.Jobs.Contracts
{
public class ScheduledJobsView {

    public string Expression { get; set; }

	public string JobType { get; set; }

    public DateTime NextOccurence { get; set; }

	public string TimeZoneId { get; set; }

	public DateTimeOffset CreatedOn { get; set; }
}
}
