using System.Collections.Generic;

using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    public interface IReportTemplateProvider {
        /// <summary>
        /// Looks up a template by id; Find looks one up by the name of its primary data source.
        /// </summary>
        ReportTemplate Get(Principal p, System.Guid templateId);
        ReportTemplate Find(Principal p, string primaryDataSourceName);
        // this is intended to be used by Custom Reports
        List<ReportTemplate> GetAll(Principal p);
    }
}
