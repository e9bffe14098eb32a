/*
 * Declares two CleanForm overloads, one taking a bool, both returning bool.
 */
namespace GARMEVIO.Enterprise.Views.Share.StateManagers
{
    public interface IStateManager
    {
        bool CleanForm();

        bool CleanForm(bool permited);
    }
}
