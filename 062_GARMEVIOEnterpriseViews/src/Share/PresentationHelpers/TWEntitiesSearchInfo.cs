namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    /// <summary>
    /// Search text for the entities lists (employees and locations together). A scanned badge
    /// carries the "/E" (employee) or "/L" (location) prefix that ctrBarcodeTextBox strips; here
    /// the prefix marks an employee or a location search, and the formatted input is the text
    /// after it. Any other text searches both, as typed (trimmed).
    /// </summary>
    public class TWEntitiesSearchInfo : ISearchInfo
    {
        private const string EmployeePrefix = "/E";
        private const string LocationPrefix = "/L";

        public TWEntitiesSearchInfo(string query)
        {
            OriginalInput = query ?? "";
            var text = OriginalInput.Trim();

            if (text.StartsWith(EmployeePrefix))
            {
                IsEmployeeSearch = true;
                text = text.Substring(EmployeePrefix.Length).Trim();
            }
            else if (text.StartsWith(LocationPrefix))
            {
                IsLocationSearch = true;
                text = text.Substring(LocationPrefix.Length).Trim();
            }

            FormattedInput = text;
        }

        public bool IsEmployeeSearch { get; }
        public bool IsLocationSearch { get; }
        public string OriginalInput { get; }
        public string FormattedInput { get; }
    }
}
