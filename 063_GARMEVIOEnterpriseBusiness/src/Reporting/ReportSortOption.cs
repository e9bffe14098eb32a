/*
 * Returns the sort options defined for a report, through a reporting adapter resolved once in the
 * constructor and reused by every GetBy call on the same instance.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Business.Reporting
{
    /// <summary>
    /// Contains logic related to sort options.
    /// </summary>
    public class ReportSortOption
    {
        private readonly IReportingAdapter _adapter;

        public ReportSortOption()
        {
            _adapter = Ioc.Resolve<IReportingAdapter>();
        }

        public List<ReportSort> GetBy(Guid reportId)
        {
            return _adapter.GetSortsReportId(reportId);
        }
    }
}
