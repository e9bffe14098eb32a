using System;
using System.Collections.Generic;

namespace GARMEVIO.Metrics.Contracts
{
    public interface IMetricsReportsService
    {
        /// <summary>
        /// Gets a bunch of interesting stats about usage.
        /// </summary>
        string AllTimeStats();

        /// <summary>
        /// Counts per version for each day; null numDays leaves the span to the implementation.
        /// </summary>
        Dictionary<Version, List<double?>> InstalledVersionsByDate(int? numDays = null);

        List<Activity> OrgActivity(DateTime @from, DateTime to);
    }
}
