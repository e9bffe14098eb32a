/*
 * Returns the KPI service's materials shrinkage figure for the organization on UserInfo; no
 * stockpoint, asset type or date is passed from here.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class MaterialsShrinkage:IMaterialsShrinkage
    {
        private readonly IKpisService _kpis;

        public MaterialsShrinkage(IKpisService kpis)
        {
            _kpis = kpis;
        }
        
        public object Execute()
        {
            return _kpis.MaterialsShrinkage(UserInfo.OrgId);
        }
    }
}
