/*
 * Contract for listing a principal's schedule headers, optionally by number, with deleted headers
 * included by default.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Scheduling.Contracts
{
    public interface IScheduleNumbersService
    {
        List<ScheduleHeadersDto> GetScheduleNumbers(Principal p, int? number = null, bool includeDeleted = true);
    }
}
