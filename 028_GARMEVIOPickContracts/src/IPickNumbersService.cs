/*
 * Declares a lookup that returns pick tickets as PickTicketBrowserViewDto rows for a Principal.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Pick.Contracts
{
    public interface IPickNumbersService
    {
        /// <summary>
        /// number is optional, and a call that omits includeDeleted passes true.
        /// </summary>
        List<PickTicketBrowserViewDto> GetPickTicketNumbers(Principal p, int? number = null, bool includeDeleted = true);
    }
}
