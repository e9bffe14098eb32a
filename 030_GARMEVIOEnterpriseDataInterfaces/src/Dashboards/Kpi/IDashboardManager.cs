/*
 * Declares the KPI dashboard query contracts, each with an Execute method that returns an untyped
 * object or, for transfer values, a DataSet. IToolsBeyondReturnDate and ITotalAssetTypeValueInOut
 * add a Get returning a decimal. The latter takes the same asset type, mode and value type
 * arguments as its Execute.
 */
using System.Data;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi
{
    public interface IAvgAgeOfOverduePOs
    {
        object Execute();
    }
    public interface IAvgAgeOfOverdueWOs
    {
        object Execute();
    }
    public interface IMaterialsShrinkage
    {
        object Execute();
    }
    public interface INumberOfPendingServiceRequests
    {
        object Execute();
    }
    public interface INumberOfWorkOrdersCreated
    {
        object Execute();
    }
    public interface IToolsBeyondReturnDate
    {
        object Execute(AssetType assetType);
        decimal Get();
    }
    public interface IToolsRetired
    {
        object Execute(AssetKind kind);
    }
    public interface ITotalAssetTypeValueInOut
    {
        object Execute(AssetType assetType, Mode mode, ValueType valueType);
        decimal Get(AssetType assetType, Mode mode, ValueType valueType);
    }
    public interface ITotalValueOfTransfers
    {
        DataSet Execute(AssetKind kind);
    }
    public interface ITransferCount
    {
        object Execute();
    }
    public interface IValueOfItemsReceivedInPeriod
    {
        object Execute();
    }
    /// <summary>
    /// In/out filter for ITotalAssetTypeValueInOut. It has the same members as the chart Scope enum
    /// but is a different type.
    /// </summary>
    public enum Mode { In, Out, All }
    /// <summary>
    /// A separate type from the chart ValueType with identical members, so values must be mapped
    /// between the two namespaces.
    /// </summary>
    public enum ValueType { ReplacementCost, AverageCost }
}
