namespace GARMEVIO.Safety.Contracts.IncidentDb
{
    /// <summary>
    /// Results sent back from incident import
    /// </summary>
    public class IncidentRateImportResult
    {
        /// <summary>
        /// Records Imported
        /// </summary>
        public int RecordsImported { get; set; }
        /// <summary>
        ///  Message from the import
        /// </summary>
        public string Message { get; set; }
    }
}
