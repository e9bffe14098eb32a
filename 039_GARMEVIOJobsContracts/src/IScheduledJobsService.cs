/*
 * Contract for listing, saving and deleting scheduled job entries, each keyed by orgId and a
 * crontab entry Guid. Save and Delete accept an optional list of DatabaseCommand objects named
 * batch.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Jobs.Contracts
{
    public interface IScheduledJobsService
    {
       List<ScheduledJobsView> GetScheduledJobsView();
       void Save(string orgId, Guid crontabEntryId, string expression, string jobType, string jobData,string timezoneId, Guid createdById, List<DatabaseCommand> batch = null);
       void Delete(string orgId, Guid crontabEntryId, List<DatabaseCommand> batch = null);
    }
}
