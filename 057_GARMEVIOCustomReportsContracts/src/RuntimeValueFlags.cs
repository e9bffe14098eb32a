/*
 * Names of runtime values for the current user, stockpoint and organization, each constant equal
 * to its own name. IRuntimeValueFlagService.Get takes such a name.
 */
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    public static class RuntimeValueFlags {
        public const string CurrentUserId = "CurrentUserId";
        public const string CurrentUserDescription = "CurrentUserDescription";
        public const string CurrentStockpointId = "CurrentStockpointId";
        public const string CurrentStockpointDescription = "CurrentStockpointDescription";
        public const string CurrentOrgId = "CurrentOrgId";
    }
}
