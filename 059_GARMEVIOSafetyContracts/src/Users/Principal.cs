/*
 * Ties a session id to the AuthenticatedUser that the session acts as.
 */
using System;

namespace GARMEVIO.Safety.Contracts.Users;

public class Principal
{
    public Guid SessionId { get; set; }

    public AuthenticatedUser ActingAs { get; set; }
}
