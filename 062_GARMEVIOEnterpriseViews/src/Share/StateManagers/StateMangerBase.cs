/*
 * Holds only the CleanFormCallBack delegate type, a parameterless void callback.
 */
namespace GARMEVIO.Enterprise.Views.Share.StateManagers
{
    public class StateMangerBase
    {
           #region Public Delegates
     public delegate void CleanFormCallBack();

     #endregion

    }
}
