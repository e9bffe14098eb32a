/*
 * Thrown by permission asserts; for AssertCanAny, names are joined with OR.
 */
using System;

namespace GARMEVIO.Users.Client
{
    public class PermissionDeniedException : Exception
    {
        public PermissionDeniedException(string permission) : base("User does not have permission \"" + permission + "\"") { }
    }
}
