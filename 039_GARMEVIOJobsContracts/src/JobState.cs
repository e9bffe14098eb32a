/*
 * Job lifecycle states with explicit byte values, matching JobRow.AsyncJobStateId.
 */
namespace GARMEVIO.Jobs.Contracts {
public enum JobState : byte {
	Created=0,
	Running=1,
	Completed=2,
	Aborted=3,
	Queued=4,
}
}
