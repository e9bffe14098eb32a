/*
 * Holds one asynchronous job's status text, percent complete, result flag and state id.
 */
namespace GARMEVIO.Enterprise.Models
{
	public class AsyncJobRow
	{
		public string Status { get; set; }

		public int PercentComplete { get; set; }

		public bool HasResult { get; set; }

		public byte AsyncJobStateId { get; set; }
	}
}
