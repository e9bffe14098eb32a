namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    /// <summary>
    /// An interface that returns info on how to search for a location.
    /// </summary>
    public interface ISearchInfo
    {
        /// <summary>
        /// Returns true if searching for an employee.
        /// </summary>
        /// <value><c>true</c> if [is employee search]; otherwise, <c>false</c>.</value>
        bool IsEmployeeSearch { get; }
        /// <summary>
        /// Returns true if searching for a location.
        /// </summary>
        /// <value><c>true</c> if [is location search]; otherwise, <c>false</c>.</value>
        bool IsLocationSearch { get; }
        /// <summary>
        /// Returns what the user typed into the input box unformatted.
        /// </summary>
        /// <value>The original input.</value>
        string OriginalInput { get; }
        /// <summary>
        /// Returns a formatted version of what the user typed into the input box.
        /// </summary>
        /// <value>The formatted input.</value>
        string FormattedInput { get; }
    }
}
