/*
 * Thrown by AssertEntitledTo, quoting the missing entitlement name in its message.
 */
using System;

namespace GARMEVIO.Users.Client
{
    public class EntitlementDeniedException : Exception
    {
        public EntitlementDeniedException(string entitlement) : base("User does not have entitlement \"" + entitlement + "\"") { }
    }
}
