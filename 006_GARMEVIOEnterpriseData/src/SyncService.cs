using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Data
{
    /// <summary>
    /// Keeps the credentials service passed in; no members use it in this class.
    /// </summary>
    public class SyncService : ISyncService
    {

        private readonly ICredentialsService _credentialsService;
        public SyncService(ICredentialsService credentialsService)
        {
            _credentialsService = credentialsService;
        }
    }
}
