/*
 * Success form of ISessionAuthResult, carrying the session and a licence-exceeded flag.
 */
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SessionAuthSuccessDto : ISessionAuthResult
    {
        public string Message {get;set;}
        public SessionDto Session {get;set;}
        public bool LicenseExceeded {get;set;}
        /// <summary>
        /// Found starts true, so a success result needs no explicit set.
        /// </summary>
        public bool Found { get; set; } = true;
    }
}
