/*
 * A user control that cleans up and can close once cleanup finishes.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    public interface ITWUserControl
    {
        void CleanUp(bool closeWhenComplete);
    }
}
