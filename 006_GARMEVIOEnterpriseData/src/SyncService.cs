using System;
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

        /// <summary>
        /// The credentials service keeps no security question, so recovery by question and answer
        /// cannot be done through it.
        /// </summary>
        public string GetPasswordQuestion(string email)
        {
            throw new NotSupportedException("The credentials service does not keep a security question.");
        }

        public bool SendPassword(string orgId, string email, string answer)
        {
            throw new NotSupportedException("The credentials service does not keep a security question.");
        }
    }
}
