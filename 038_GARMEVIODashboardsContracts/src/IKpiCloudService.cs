/*
 * Declares the exported lookup of KPI DTOs, with the list chosen by a KpiListName value and the
 * caller identified by a Principal.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Dashboards.Contracts
{
    [TWExport(
        requireAuthentication: true,
        recursivelyValidateOrgId: true
    )]
    public interface IKpiCloudService
    {
        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        List<KpiDto> GetKpis(Principal p, KpiListName kpiListName);
    }
}
