/*
 * A process-wide static store for the signed-in user's and organization's details, including
 * credentials, stockpoint ids and a session id. Every member is a static auto-property with no
 * locking, so all code in the process shares one set of values and the last writer wins.
 */
namespace GARMEVIO.Enterprise.Models
{
    using System;

    public static class UserInfo
    {
        public static string OrgId { get; set; }
        public static string OrgName { get; set; }
        public static Boolean OrgIsProduction { get; set; }
        public static string Superuser { get; set; }
        public static string Email { get; set; }
        public static string UserName { get; set; }
        public static string Password { get; set; }
        /// <summary>
        /// Each Guid member here defaults to Guid.Empty until it is assigned.
        /// </summary>
        public static Guid PermittedStockpointId { get; set; }
        public static Guid EntityId { get; set; }
        public static string Description { get; set; }
        public static Guid CurrentStockpointId { get; set; }
        public static Guid RootStockpointId { get; set; }
        public static string FirstName { get; set; }
        public static string LastName { get; set; }
        public static Boolean IsAdmin { get; set; }
        public static Guid SessionId { get; set; }
    }
}
