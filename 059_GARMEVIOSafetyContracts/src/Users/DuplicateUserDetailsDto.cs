/*
 * Lists product names as two string lists, one for free accounts and one for active accounts.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Users;

public class DuplicateUserDetailsDto
{
    public List<string> FreeAccountProducts { get; set; }
    public List<string> ActiveAccountProducts { get; set; }
}
