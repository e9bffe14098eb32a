/*
 * Session data: two users, with checks reading ActingAs, and an hour offset for UserNow.
 */
using System;

namespace GARMEVIO.Users.Client
{
    public class Principal
    {
        public Guid SessionId { get; set; }
        public double? TimeOffset { get; set; }

        public AuthenticatedUser ActingAs { get; set; }
        public AuthenticatedUser LoggedInAs { get; set; }
    }
}
