namespace GARMEVIO.Metrics.Contracts
{
    /// <summary>
    /// Data that is presented to the developer to review
    /// </summary>
    public struct ErrorSummaryRow
    {
        /// <summary>
        /// Same fields as ErrorSearchResult, but as a struct, so copies are by value.
        /// </summary>
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public int Occurrences { get; set; }
        public int AffectedOrgs { get; set; }
        public string AppVersion { get; set; }
    }
}
