/*
 * Declares delegate types for progress callbacks: percent-and-text status updates, title changes,
 * closing, cancellation and job completion.
 */
namespace GARMEVIO.Enterprise.Share
{
    public static class D
    {
        public delegate void UpdateProgressStatus(int percentComplete, string statusDescription);

        public delegate void UpdateProgressTitle(string title);

        public delegate void CloseProgress();

        public delegate void ProgressCanceled();

        public delegate void JobComplete();
    }
}
