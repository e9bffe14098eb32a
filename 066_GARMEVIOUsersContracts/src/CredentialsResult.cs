/*
 * Outcome of a credentials check: a success flag and message, the resolved OrgId, and a separate
 * Found flag.
 */
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class CredentialsResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public string OrgId { get; set; }
        public bool Found { get; set; }
    }
}
