namespace GARMEVIO.Enterprise.Views.Share.StateManagers
{
   /// <summary>Factory class responsible for creating instances
   /// of the StateManagers in this package.
   /// </summary>
    public class StateManagerFactory
    {
        #region GetDetailStateManager
        /// <summary>
        /// Returns a new manager on each call. Nothing is cached.
        /// </summary>
        public static IStateManager GetDetailStateManager(IDetail detail)
        {
            return new DetailStateManager(detail);
        }
        #endregion
    }
}
