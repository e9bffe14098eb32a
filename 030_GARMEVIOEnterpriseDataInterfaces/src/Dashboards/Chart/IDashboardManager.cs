/*
 * Declares one small query contract per dashboard chart. Each exposes an Execute method whose
 * result is an untyped object or a DataSet, which the caller must cast or read. Some take an asset
 * type, a cost or value selection, or an org id. Two add a typed helper beside Execute: an
 * all-time percent filled, and a decimal value lost for a DateTime period. The Scope and ValueType
 * enums here are separate types from the same-named enums in the KPI namespace.
 */
using System;
using System.Data;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface IAssetValueByAssignment
    {
        object Execute(AssetType assetType, CostType costType);
    }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface IAssetValueByCategory
    {
        object Execute(AssetType assetType, Scope scope, ValueType valueType);
    }
    /// <summary>
    /// Filter choice passed to IAssetValueByCategory.Execute, with All as the third option beside
    /// In and Out.
    /// </summary>
    public enum Scope { In, Out, All }
    /// <summary>
    /// Inside this namespace the name resolves to this enum ahead of System.ValueType, because
    /// namespace members win over using directives. It is not interchangeable with the KPI
    /// ValueType even though the members match.
    /// </summary>
    public enum ValueType { ReplacementCost, AverageCost }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface IAvgHoursForCompletingServiceRequests
    {
        DataSet Execute();
    }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface IOverdueWorkOrdersByCategory
    {
        object Execute(string orgId);
    }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface IPercentOfPickTicketLinesFilled
    {
        DataSet Execute();
        object GetPercentFilledAllTime();
    }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface ITotalValueOfPOsByVendor
    {
        object Execute(string orgId);
    }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface ITransferCountByCategory
    {
        object Execute();
    }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface ITransferCountByAssignee
    {
        object Execute();
    }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface IUniquePOsByVendor
    {
        object Execute();
    }
}
namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart
{
    public interface IValueOfAssetsLost
    {
        object Execute(AssetType assetType);
        decimal GetValueLost(DateTime monthYear);
    }
}
