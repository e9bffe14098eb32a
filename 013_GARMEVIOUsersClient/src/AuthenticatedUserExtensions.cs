/*
 * Turns permission and entitlement checks into guards: each method either returns true or throws,
 * so callers never need to branch on a false result. Names are tested with Contains on the user's
 * sets, and AssertCanAny passes on the first listed name the user holds.
 */
using System;
using System.Linq;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Users.Client
{
    public static class AuthenticatedUserExtensions
    {
        public static bool AssertCan(this AuthenticatedUser user, string permission)
        {
            permission.AssertNotNullOrWhitespace();
            if (!user.Permissions.Contains(permission))
                throw new PermissionDeniedException(permission);

            return true;
        }

        public static bool AssertEntitledTo(this AuthenticatedUser user, string entitlement)
        {
            entitlement.AssertNotNullOrWhitespace();
            if (!user.Entitlements.Contains(entitlement))
                throw new EntitlementDeniedException(entitlement);

            return true;
        }

        public static bool AssertCanAny(this AuthenticatedUser user, params string[] permissions)
        {
            permissions.AssertNotNull();

            foreach (var permission in permissions)
            {
                if (user.Permissions.Contains(permission))
                    return true;
            }

            // Reached only when no name matched, including when the array is empty; an empty array
            // gives the message User does not have permission "".
            throw new PermissionDeniedException(String.Join(" OR ", permissions));
        }
    }
}
