/*
 * Declares reading calendars by cost center, by organization or by both, saving them as DataSets,
 * and reading or saving a CalendarInfoDto for an optional cost center.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using System.Data;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts
{
    [TWExport]
    public interface ICalendarService
    {
        [TWExport]
        dsCalendar GetCalendarByCostCenter(Principal p, Guid costCenterId);
        dsCalendar GetCalendarByCostCenter(Guid costCenterId);

        [TWExport]
        dsCalendar GetCalendarByOrg(Principal p);
        dsCalendar GetCalendarByOrg(string orgId);

        dsCalendar GetCalendar(string orgId, Guid? costCenterId);
        int GetCalendarCount(string orgId, Guid recordId);

        [TWExport]
        void Save(Principal p, DataSet ds);

        void Save(DataSet ds);

        [TWExport]
        void SaveCalendarInfo(Principal principal, CalendarInfoDto calendar, Guid? costCenterId);

        [TWExport]
        CalendarInfoDto GetCalendarInfo(Principal principal, Guid? costCenterId);
    }

}
