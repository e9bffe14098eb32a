/*
 * Single-shape result of session authentication: message, session, field errors, licence-exceeded
 * and found flags, a cookie setting and a one-time token.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SessionAuthDto
    {
        public string Message { get; set; }
        public SessionDto Session { get; set; }
        /// <summary>
        /// Errors has no initializer and stays null until set.
        /// </summary>
        public List<SessionErrorDto> Errors { get; set; }
        public bool LicenseExceeded { get; set; }
        public bool Found { get; set; }

        public bool DisableSecureCookie { get; set; }
        public string OneTimeToken { get; set; }
    }
}
