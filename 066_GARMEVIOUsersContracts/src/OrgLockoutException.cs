/*
 * Exception for a locked-out organization. The parameterless constructor passes a fixed default
 * message to Exception, and the other passes the caller's message instead.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class OrgLockoutException : Exception
    {
        const string msg = "This organization has been locked out. Please contact your administrator to request access.";
        public OrgLockoutException() : base(msg)
        {
            
        }

        public OrgLockoutException(string message) : base(message)
        {

        }
    }
}
