/*
 * Carries a query unchanged as both original and formatted input and never flags an employee or
 * location search; only the global cost code permission can change after construction.
 */
namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers {

    public class SimpleSearchInfo : ISearchInfo {

        #region Constructors

        public SimpleSearchInfo(string query, bool allowSelectGlobalCostCodes) {
            OriginalInput = query;
            FormattedInput = query;
            IsEmployeeSearch = false;
            IsLocationSearch = false;
            AllowSelectGlobalCostCodes = allowSelectGlobalCostCodes;
        }

        #endregion Constructors

        #region Properties

        public string FormattedInput { get; }
        public bool IsEmployeeSearch { get; }
        public bool IsLocationSearch { get; }
        public string OriginalInput { get; }
        public bool AllowSelectGlobalCostCodes { get; set; }

        #endregion Properties
    }
}
