namespace GARMEVIO.Enterprise.Views.Share
{
    public static class CoreTopics
    {
        public const string ListChangeEvent = "topic://TWSCShell/ListChangeEvent";
        /// <summary>
        /// The string value says SyncSuccessfulEvent while the constant is named SyncCompleteEvent,
        /// so any code that matches the literal must use the value, not the name.
        /// </summary>
        public const string SyncCompleteEvent = "topic://TWSCShell/SyncSuccessfulEvent";
        public const string NavigationChangeEvent = "topic://TWSCShell/NavigationChangeEvent";
        public const string ToolBarChangeEvent = "topic://TWSCShell/ToolBarChangeEvent";
        public const string CurrentStockpointChangeEvent = "topic://Core/CurrentStockpointChangeEvent";
        public const string StockpointListChangedEvent = "topic://Core/StockpointListChangedEvent";
        /// <summary>
        /// The value ActiveRepairParts has no Event suffix, unlike the constant's name.
        /// </summary>
        public const string RepairPartsActiveEvent = "topic://Core/ActiveRepairParts";
        public const string ToolBrowserRefreshRequestEvent = "ToolBrowserRefreshRequestEvent";
        public const string LostBrowserRefreshRequestEvent = "LostBrowserRefreshRequestEvent";
        public const string MasterBrowserRefreshRequestEvent = "MasterBrowserRefreshRequestEvent";
        public const string PickTicketBrowserRefreshRequestEvent = "PickTicketBrowserRefreshRequestEvent";
        public const string MaterialBrowserRefreshRequestEvent = "topic://Core/MaterialBrowserRefreshRequestEvent";
        public const string TemplateBrowserRefreshRequestEvent = "topic://Core/TemplateBrowserRefreshRequestEvent";
        public const string POBrowserRefreshRequestEvent = "topic://Core/POBrowserRefreshRequestEvent";
        /// <summary>
        /// From here down to ServiceRequestsBrowseConvertRequestEvent, the names are bare strings
        /// again, with no prefix.
        /// </summary>
        public const string MasterRefreshRequestEvent = "MasterRefreshRequestEvent";
        public const string AssetsChangedEvent = "AssetsChangedEvent";
        public const string TransferProcessedEvent = "TransferProcessedEvent";
        public const string ServiceRequestsBrowserRefreshRequestEvent = "ServiceRequestsBrowserRefreshRequestEvent";
        public const string WorkOrdersBrowserRefreshRequestEvent = "WorkOrdersBrowserRefreshRequestEvent";
        public const string WorkOrderAssignmentHistoryRefreshRequestEvent = "WorkOrderAssignmentHistoryRefreshRequestEvent";
        public const string ServiceRequestsBrowseConvertRequestEvent = "ServiceRequestsBrowseConvertRequestEvent";
        /// <summary>
        /// The value says UserPreferencesChangedEvent while the constant is named
        /// PreferencesChangedEvent.
        /// </summary>
        public const string PreferencesChangedEvent = "topic://Core/UserPreferencesChangedEvent";
    }
}
