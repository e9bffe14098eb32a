/*
 * Holds shared string and character constants for the models layer: HTTP verb and header names,
 * one-letter item type codes, tokens for building criteria text, single-character arrays in the
 * form string.Split takes, report parameter names, a title format, and the namespace-qualified
 * type names grouped under ReportContext.
 */
namespace GARMEVIO.Enterprise.Models.Common
{
    public static class C
    {
        public const string HTTP_GET = "GET";
        public const string HTTP_POST = "POST";
        public const string HTTP_PUT = "PUT";

        public const string AUTHORIZATION = "Authorization";
        public const string CONTENT_JSON = "application/json";

        public const string X_CRITERIA = "X-Criteria";

        /// <summary>
        /// The four one-letter codes equal the Description text on the E.ItemType members, so
        /// UniqueTool carries "T", QuantityTool "Q", Material "M" and Kit "K".
        /// </summary>
        public const string UniqueToolItemType = "T";
        public const string QuantityToolItemType = "Q";
        public const string MaterialItemType = "M";
        public const string KitItemType = "K";

        // Criteria string const.
        public const string AndStr = "AND";
        public const string OrStr = "OR";

        public const string EmployeeEntityType = "E";

        /// <summary>
        /// These operator tokens equal the Description text of the matching E.CriteriaOperatorType
        /// members, for example NotEqual carries "&lt;&gt;" just as NotEqualStr does, and AndStr
        /// and OrStr match CriteriaJunctionType.
        /// </summary>
        public const string EqualStr = "=";
        public const string NotEqualStr = "<>";
        public const string LessThenStr = "<";
        public const string GreaterThenStr = ">";
        public const string LessThenOrEqualStr = "<=";
        public const string GreaterThenOrEqualStr = ">=";
        public const string LeftParenStr = "(";
        public const string RightParenStr = ")";

        public const string InStr = "IN";
        public const string CommaStr = ",";
        public const string WhereStr = "WHERE";
        /// <summary>
        /// In SQL-style criteria text (1=1) holds for every row, so "(1=1) AND x" selects the same
        /// rows as x alone.
        /// </summary>
        public const string OneToOneCriteriaStr = "(1=1)";

        /// <summary>
        /// These are static arrays rather than const because C# constants cannot be arrays; for
        /// example "a;b&amp;c".Split(DELIMITERS) gives "a", "b" and "c".
        /// </summary>
        public static char[] QUESTION_MARK = new char[] { '?' };
        public static char[] DELIMITERS = new char[] { ';', '&' };
        public static char[] EQUALS = new char[] { '=' };
		public static char[] COMMA = new char[] { ',' };

        public const string ReportParametersParamName = "reportParameters";

        public const string KitIdKeyReportParamName = "kitId";
        public const string VisibleStockpointsParamName = "VisibleStockpoints";
        public const string ReceiptHeaderIdParamName = "ReceiptHeaderId";

        public const string InventoryKeyListParamName = "inventoryKeyList";
        public const string AssetIdListParamName = "assetIdList";

        public const string ErrorStr = "Error";

        /// <summary>
        /// This composite format has three slots: string.Format(AddOnTitleString, "A", "B", "C")
        /// yields "A - B C".
        /// </summary>
        public const string AddOnTitleString = "{0} - {1} {2}";

        public class ReportContext
        {
            public const string POBrowser = "GARMEVIO.Enterprise.Views.Purchasing.ctrPoBrowser";
            public const string MaterialMasterBrowser = "GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser.ctrMaterialMasterBrowser";
            public const string ToolBrowser = "GARMEVIO.Enterprise.Views.Tools.ToolBrowser.ctrToolBrowser";
            public const string PODetail = "GARMEVIO.Enterprise.Views.Purchasing.ctrPoDetail";
            public const string MasterBrowser = "GARMEVIO.Enterprise.Views.Tools.MasterBrowser.ctrMasterBrowser";
            public const string TransferBrowser = "GARMEVIO.Enterprise.Views.Transfers.ctrTransferBrowser";
            public const string ReceivingTicket = "GARMEVIO.Enterprise.Views.Purchasing.ctrReceivingTicket";
            public const string MaterialBrowser = "GARMEVIO.Enterprise.Views.Materials.MaterialBrowser.ctrMaterialBrowser";
        }
    }
}
