/*
 * Profile of the current user: org, email, names, user name and related ids, plus the session id,
 * an impersonation flag and a pinned location.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SelfDto
    {
        public string OrgId { get; set; }
        public string Email { get; set; }
        public Guid EntityId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserName { get; set; }
        public Guid UserId { get; set; }
        public Guid AssignedToId { get; set; }
        public bool IsImpersonation { get; set; }
        public Guid SessionId { get; set; }
        /// <summary>
        /// This is a non-nullable Guid, while SessionDto uses Guid?, so an unset location shows
        /// here as Guid.Empty.
        /// </summary>
        public Guid PinnedLocationId { get; set; }
    }
}
