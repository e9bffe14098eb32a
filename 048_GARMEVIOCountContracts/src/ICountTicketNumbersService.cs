/*
 * Looks up count tickets by number for a principal; here includeDeleted defaults to true.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Count.Contracts
{
    public interface ICountTicketNumbersService
    {
        List<CountTicket> GetCountTicketNumbers(Principal p, string number = null, bool includeDeleted = true);
    }
}
