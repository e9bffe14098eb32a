using System;

namespace GARMEVIO.Integration.Contracts.Common {
    /// <summary>
    /// Settings shared by every integration.
    /// </summary>
    public interface IIntegrationSettings {
        Guid Id { get; }
        bool IsEnabled { get; }
        string OrgId { get; }
        string Name { get; }
        /// <summary>
        /// ActAsId and RootId are Guids and cannot be null, so an unset value arrives as
        /// Guid.Empty.
        /// </summary>
        Guid ActAsId { get; }
        Guid RootId { get; }
        string CostCenterDescriptionFormat { get; }
        string CostCodeDescriptionFormat { get; }
        string LocationDescriptionFormat { get; }
        bool MapOnSync { get; }
        bool SetJobAsDefaultCostCenterForLocation { get; }
        /// <summary>
        /// The ReadValvoTo flags choose whether the stock location and rate sheet numbers come from
        /// the sync record.
        /// </summary>
        bool ReadValvoToStockLocationNumber { get; }
        bool ReadValvoToMaterialsRateSheetNumber { get; }
        bool ReadValvoToToolsRateSheetNumber { get; }
        /// <summary>
        /// The IntegrationControls flags hand the stock point and bar code fields over to the
        /// integration.
        /// </summary>
        bool IntegrationControlsStockPoint { get; }
        bool IntegrationControlsBarCode { get; }
    }
}
