/*
 * Fills in text fields of billing report layouts from the flags that BillingReportInfo derives
 * from an E.View value. GetReportHeader loads the shared header subreport and writes its charge
 * type label and a coded report id. UpdatesForBillingReport retitles the hold and total captions
 * of a main report to say Billing or Charges. Every write is guarded by Fields.Contains, so a
 * layout lacking a field is left as it is; this includes the empty C1Report returned when a
 * definition fails to load. IsValidCriteriaCheckBoxLabelText separately screens out criteria
 * labels that mention on-hold items.
 */
using System.Text;

using C1.C1Report;

using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    static class BillingReportsUtility
    {
        private const string IncludeOnHoldSubString = "Include On Hold";

        private const string BillingHoldFieldName = "BillingHoldLabel";
        private const string OnHoldTitle = "{0} on Hold";

        private const string BillingStr = "Billing";
        private const string ChargesStr = "Charges";

        private const string BillingUnpostedTotalChargesFieldName = "BillingUnpostedTotalChargesLabel";
        private const string BillingUnpostedTotalChargesTitle = "Total Unposted {0}";

        private const string BillingTotalChargesFieldName = "BillingTotalChargesLabel";
        private const string BillingTotalChargesTitle = "Total {0}";

        private const string AllChargeTypeValue = "All";
        private const string ToolsChargeTypeValue = "Tools & Equipment";
        private const string MaterialsChargeTypeValue = "Materials & Consumables";

        /// <summary>
        /// Shown in the header's ChargeType field; the three strings map one-to-one to the All,
        /// Tools and Materials flags.
        /// </summary>
        private const string BillingReportHeaderXmlFileName = "Common_Sub_Reports.xml";
        private const string BillingReportHeaderSubReportName = "rptBillingHeaderInfo";

        private const string ChargeTypeFieldName = "ChargeType";
        private const string ReportIdFieldName = "ReportId";
        /// <summary>
        /// The four parts are posted state, billing kind, format and a charge type digit; the
        /// literal "00" pads the single-digit type to three characters.
        /// </summary>
        private const string ReportIdStr = "{0}-{1}-{2}-00{3}";
        private const string UnPostedAbbreviatedStr = "U";
        private const string PostedAbbreviatedStr = "P";
        private const string JobCostAbbreviatedStr = "JC";
        private const string BillingAbbreviatedStr = "B";
        private const string SummaryAbbreviatedStr = "S";
        private const string DetailAbbreviatedStr = "D";
        private const string TransactionsAbbreviatedStr = "T";
        private const string NotAvailableStr = "N/A";

        /// <summary>
        /// Charge type digits used in the report id; 0 means no charge type flag was set.
        /// </summary>
        private const int DefaultChargeValue = 0;
        private const int AllTypeValue = 1;
        private const int ToolsTypeValue = 2;
        private const int MaterialsTypeValue = 3;


        internal static void UpdatesForBillingReport(E.View viewType, C1Report report)
        {
            // Captions are changed only for views that EnumUtil classifies as billing reports; any
            // other view leaves the report untouched.
            if (EnumUtil.IsBillingReport(viewType))
            {
                SetBillingReportFieldsText(viewType, report);
            }
        }
        

        /// <summary>
        /// Returns false when the label contains "Include On Hold" (case-sensitive) and true
        /// otherwise, including for an empty label; a null label throws from Contains.
        /// </summary>
        internal static bool IsValidCriteriaCheckBoxLabelText(string criteriaLabelText)
        {
            if (criteriaLabelText.Contains(IncludeOnHoldSubString))
            {
                return false;
            }

            return true;
        }


        internal static C1Report GetReportHeader(E.View viewType)
        {
            // A new header report is loaded from file on every call, so each caller gets its own
            // instance to modify.
            var reportHeader = new C1ReportRepo().GetReport(BillingReportHeaderXmlFileName, BillingReportHeaderSubReportName);
            UpdatesForBillingReportHeader(viewType, reportHeader);
            return reportHeader;
        }

        private static void UpdatesForBillingReportHeader(E.View viewType, C1Report reportHeader)
        {
            var billingReportInfo = new BillingReportInfo(viewType);
            if (reportHeader.Fields.Contains(ChargeTypeFieldName))
            {
                // Unlike the caption updates, a view with no charge type flag gets an empty string
                // here rather than keeping the layout's default text.
                if (billingReportInfo.All)
                {
                    reportHeader.Fields[ChargeTypeFieldName].Text = AllChargeTypeValue;
                }
                else if (billingReportInfo.Tools)
                {
                    reportHeader.Fields[ChargeTypeFieldName].Text = ToolsChargeTypeValue;
                }
                else if (billingReportInfo.Materials)
                {
                    reportHeader.Fields[ChargeTypeFieldName].Text = MaterialsChargeTypeValue;
                }
                else
                {
                    reportHeader.Fields[ChargeTypeFieldName].Text = string.Empty;
                }
            }

            if (reportHeader.Fields.Contains(ReportIdFieldName))
            {
                reportHeader.Fields[ReportIdFieldName].Text = GetReportIdString(billingReportInfo);
            }
        }

        /// <summary>
        /// Each segment falls back to "N/A", and the type digit to 0, when no flag in its group is
        /// set. For example, a view flagged UnPosted, JobCost, Detail and Tools yields
        /// "U-JC-D-002", and one matching nothing yields "N/A-N/A-N/A-000".
        /// </summary>
        private static string GetReportIdString(BillingReportInfo billingReportInfo)
        {
            var sb = new StringBuilder();
            var postedStateAbbreviation = NotAvailableStr;
            if (billingReportInfo.UnPosted)
            {
                postedStateAbbreviation = UnPostedAbbreviatedStr;
            }
            else if (billingReportInfo.Posted)
            {
                postedStateAbbreviation = PostedAbbreviatedStr;
            }

            var jobCostBillingAbbreviation = NotAvailableStr;
            // JobCost is tested before Billing here while the caption code tests Billing first;
            // the order has no effect because BillingReportInfo never sets both flags.
            if (billingReportInfo.JobCost)
            {
                jobCostBillingAbbreviation = JobCostAbbreviatedStr;
            }
            else if (billingReportInfo.Billing)
            {
                jobCostBillingAbbreviation = BillingAbbreviatedStr;
            }

            var formatAbbreviation = NotAvailableStr;
            if (billingReportInfo.Summary)
            {
                formatAbbreviation = SummaryAbbreviatedStr;
            }
            else if (billingReportInfo.Detail)
            {
                formatAbbreviation = DetailAbbreviatedStr;
            }
            else if (billingReportInfo.Transactions)
            {
                formatAbbreviation = TransactionsAbbreviatedStr;
            }

            var typeValue = DefaultChargeValue.ToString();
            if (billingReportInfo.All)
            {
                typeValue = AllTypeValue.ToString();
            }
            else if (billingReportInfo.Tools)
            {
                typeValue = ToolsTypeValue.ToString();
            }
            else if (billingReportInfo.Materials)
            {
                typeValue = MaterialsTypeValue.ToString();
            }

            sb.AppendFormat(ReportIdStr, postedStateAbbreviation, jobCostBillingAbbreviation, formatAbbreviation, typeValue);
            return sb.ToString();
        }


        /// <summary>
        /// For each of the three caption fields, Billing views get "Billing" and job cost views get
        /// "Charges", for example "Total Unposted Billing" or "Charges on Hold"; a view with
        /// neither flag keeps the text stored in the layout.
        /// </summary>
        private static void SetBillingReportFieldsText(E.View viewType, C1Report report)
        {
            var billingReportInfo = new BillingReportInfo(viewType);
            if (report.Fields.Contains(BillingHoldFieldName))
            {
                if (billingReportInfo.Billing)
                {
                    report.Fields[BillingHoldFieldName].Text = string.Format(OnHoldTitle, BillingStr);
                }
                else if (billingReportInfo.JobCost)
                {
                    report.Fields[BillingHoldFieldName].Text = string.Format(OnHoldTitle, ChargesStr);
                }
            }

            if (report.Fields.Contains(BillingUnpostedTotalChargesFieldName))
            {
                if (billingReportInfo.Billing)
                {
                    report.Fields[BillingUnpostedTotalChargesFieldName].Text = string.Format(BillingUnpostedTotalChargesTitle, BillingStr);
                }
                else if (billingReportInfo.JobCost)
                {
                    report.Fields[BillingUnpostedTotalChargesFieldName].Text = string.Format(BillingUnpostedTotalChargesTitle, ChargesStr);
                }
            }

            if (report.Fields.Contains(BillingTotalChargesFieldName))
            {
                if (billingReportInfo.Billing)
                {
                    report.Fields[BillingTotalChargesFieldName].Text = string.Format(BillingTotalChargesTitle, BillingStr);
                }
                else if (billingReportInfo.JobCost)
                {
                    report.Fields[BillingTotalChargesFieldName].Text = string.Format(BillingTotalChargesTitle, ChargesStr);
                }
            }
        }
    }
}
