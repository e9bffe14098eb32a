/*
 * Names the KPI lists that IKpiCloudService.GetKpis selects between, with each member given a
 * fixed integer value from 0 to 5.
 */
namespace GARMEVIO.Dashboards.Contracts
{
    public enum KpiListName
    {
        Tools = 0,
        Materials = 1,
        TransferCount = 2,
        Service = 3,
        Purchasing = 4,
        System = 5
    }
}
