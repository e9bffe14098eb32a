/*
 * Records session state changes as metrics, and passes session listing and deletion on to a
 * user-session service resolved on each call. Each recorded event carries the current user's
 * session id, an installation id and a product name, the last two read from the registry utility.
 * LazyGetInstallationId creates and stores a new id when none is found, so later calls return the
 * same value. TryGetProductName returns "Unknown" if resolving or reading the registry utility
 * throws.
 */
namespace GARMEVIO.Enterprise.Business.Sessions
{
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Library.Logging;

    public class SessionService
    {
        /// <summary>
        /// Resolved once, when the class is first used, and shared by all instances.
        /// </summary>
        private static readonly ILog log = Ioc.Resolve<ILog>();

        public void StateChange(SessionEventType newState)
        {
            // The state is logged before the metrics adapter is called, so it still appears in the
            // log if recording fails.
            log.Info($"Session state change: {newState}");
            var adapter = Ioc.Resolve<IMetricsAdapter>();
            adapter.RecordSessionEvent(TWUser.Instance.SessionId, LazyGetInstallationId(), newState, TryGetProductName());
        }

        public System.Collections.Generic.List<GARMEVIO.Enterprise.Models.Common.ActiveSessionView> GetActiveSessions()
        {
            var adapter = Ioc.Resolve<IUserSession>();
            return adapter.GetActiveSessions();
        }

        public void DeleteSession(System.Guid sessionId, System.Guid deletedById)
        {
            var adapter = Ioc.Resolve<IUserSession>();
            adapter.DeleteSession(sessionId, deletedById);
        }

        /// <summary>
        /// Unlike DeleteSession, this call passes only the session id and no id for the user doing
        /// the deletion.
        /// </summary>
        public void BeginDeleteSession(System.Guid sessionId)
        {
            var adapter = Ioc.Resolve<IUserSession>();
            adapter.BeginDeleteSession(sessionId);
        }

        public static System.Guid LazyGetInstallationId()
        {
            var util = Ioc.Resolve<GARMEVIO.Enterprise.Share.Utility.IO.IRegistryUtil>();
            System.Guid? rtnVal = util.InstallationId;
            if (!rtnVal.HasValue)
            {
                rtnVal = System.Guid.NewGuid();
                util.InstallationId = rtnVal;
            }
            return rtnVal.Value;
        }

        private static string TryGetProductName()
        {
            try
            {
                var util = Ioc.Resolve<GARMEVIO.Enterprise.Share.Utility.IO.IRegistryUtil>();
                return util.WindowsProduct;
            }
            catch
            {
                return "Unknown";
            }
        }
    }
}
