using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// Returns KPI lists for the signed-in user.
    /// </summary>
    [TWExport(
        exportCode: true,
        exportPayload: true
    )]
    public interface IKpiCloudService
    {
        [TWExport(
            exportCode: true,
            exportPayload: true
        )]
        List<KpiDto> GetKpis(Principal p, KpiListName kpiListName);
    }
}
