/*
 * Failure form of ISessionAuthResult: message, field errors and a Found flag, plus Android and iOS
 * URIs and a one-time token.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SessionAuthFailureDto : ISessionAuthResult
    {
        public string Message { get; set; }
        public List<SessionErrorDto> Errors { get; set; }
        /// <summary>
        /// Found has no initializer and defaults to false; on SessionAuthSuccessDto it starts true.
        /// </summary>
        public bool Found { get; set; }
        public string AndroidUri { get; set; }
        public string IosUri { get; set; }
        public string OneTimeToken { get; set; }
    }
}
