namespace GARMEVIO.Enterprise.Views.Share
{
    public static class SystemTopics
    {
        public const string LoginSuccessEvent = "LoginSuccessEvent";

        public const string ProgressChangeEvent = "ProgressChangeEvent";
        public const string StatusLabelChangeEvent = "StatusLabelChangeEvent";
        public const string FormTitleChangeEvent = "FormTitleChangeEvent";
        public const string InvalidSessionEvent = "InvalidSessionEvent";
        public const string ApplicationExitEvent = "ApplicationExitEvent";

    }

    public static class ToolBrowserTopics
    {
        public const string RequestNextTool = "topic://Core/RequestNextToolEvent";
        public const string RequestNextKit = "topic://Core/RequestNextKitEvent";

        public const string SelectedToolChange = "topic://Core/SelectedToolChangeEvent";
        public const string SelectedKitChange = "topic://Core/SelectedKitChangeEvent";

        /// <summary>
        /// Unlike the other values in this class, this one has no Event suffix.
        /// </summary>
        public const string CatalogViewTool = "topic://Core/CatalogViewTool";
    }

    public static class ToolMasterBrowserTopics
    {
        public const string RequestNextToolMaster = "topic://Core/RequestNextToolMasterEvent";

        public const string SelectedToolMasterChange = "topic://Core/SelectedToolMasterChangeEvent";

        public const string CatalogViewToolMaster = "topic://Core/CatalogViewToolMaster";
    }

    public static class WorkOrderTopics
    {
        public const string CatalogViewWorkOrder = "CatalogViewWorkOrder";
    }

    public static class WorkspacesConstants
    {
        /// <summary>
        /// The value is dockWorkspace, lowercase d, not the constant name.
        /// </summary>
        public const string ShellDockWorkspace = "dockWorkspace";
    }

    public static class TransferBrowserTopics
    {
        public const string RequestNextTransfer = "topic://Core/RequestNextTransferEvent";

        public const string SelectedTransferChange = "topic://Core/SelectedTransferChangeEvent";
    }

    public static class TemplateBrowserTopics
    {
        public const string RequestNextTemplate = "topic://Core/RequestNextTemplateEvent";

        public const string SelectedTemplateChange = "topic://Core/SelectedTemplateChangeEvent";

        /// <summary>
        /// Shares its name with NavConstants.DeleteTemplate but holds a different string, so the
        /// two cannot stand in for each other.
        /// </summary>
        public const string DeleteTemplate = "topic://Core/DeleteTemplateEvent";
    }

}
