namespace GARMEVIO.Enterprise.Views.Share
{
    /// <summary>
    /// Shell topics that ask for a pane to close or activate.
    /// </summary>
    public static class EventsPaneChangeTopics
    {
        public const string PaneCloseRequest = "topic://Shell/PaneCloseRequest";
        public const string PaneActivateRequest = "topic://Shell/PaneActivateRequest";
        public const string PaneCloseClickRequest = "topic://Shell/PaneCloseClickRequest";
    }
}
