/*
 * Value snapshot of an async job's status text, progress, result flag and state id.
 */
namespace GARMEVIO.Enterprise.Business.AsyncJobs
{
    public struct AsyncJobRow
    {
        public string Status;
        public int PercentComplete;
        public bool HasResult;
        public byte AsyncJobStateId;
    }
}
