/*
 * Carries report requests from the client side to the reporting adapter and to per-view pre- and
 * post-processing adapters. The two-argument GetReportJobId turns a mixed parameter list into
 * criteria properties: InClause items through CriteriaPropertiesFactory, then ViewParameter items,
 * each joined with AND and a quoted or unquoted right operand; items of other types are ignored.
 * It stamps the criteria with the current user's org and entity ids and asks the adapter for a job
 * id. The four-argument overload hands its arguments straight to the adapter, and PostProcess
 * changes data only for the tool meter exception report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Reporting;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Share;
using CriteriaPropertiesFactory = GARMEVIO.Enterprise.Share.Utility.Database.CriteriaPropertiesFactory;
using Enum = System.Enum;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Reporting
{
    /// <summary>
    /// Contains logic for reports.
    /// </summary>
    public class ReportingEngine
    {
        private static class ReportServiceUtility
        {
            /// <summary>
            /// Boolean view parameter values are sent as these literal strings, without quotes.
            /// </summary>
            private const string TrueCriteriaValue = "1";
            private const string FalseCriteriaValue = "0";
            /// <summary>
            /// Qualifies a field with its table: table "T" and field "F" give "T.F".
            /// </summary>
            private const string LeftOperandCriteriaStr = "{0}.{1}";

            /// <summary>
            /// Gets a report job id from the service.
            /// </summary>
            /// <param name="viewType"></param>
            /// <param name="parameters">List of parameters passed from client side.</param>
            /// <returns></returns>
            public static Guid? GetReportJobIdFromService(E.View viewType, List<object> parameters)
            {
                // Any exception while building the criteria or calling the adapter goes to
                // Debug.Fail, which has effect only in debug builds, and becomes a null job id, so
                // callers must handle null.
                try
                {
                    var reportingCriteria = new ReportingCriteria();                    
                    reportingCriteria.ViewTypeStr = viewType.ToString();
                    reportingCriteria.OrgId = TWUser.Instance.OrgId;
                    reportingCriteria.RequestedById = TWUser.Instance.EntityId;
                    reportingCriteria.CriteriaPropsList = GetCriteriaPropsList(parameters);

                    return Ioc.Resolve<IReportingAdapter>().GetReportData(reportingCriteria);
                }
                catch (Exception ex)
                {
                    Debug.Fail("Failed to get report data set from web service - " + ex);
                    return null;
                }
            }

            /// <summary>
            /// The output order is fixed: all InClause entries come before all ViewParameter
            /// entries, whatever their order in the input list.
            /// </summary>
            private static CriteriaProperties[] GetCriteriaPropsList(List<object> list)
            {
                var critPropsList = new List<CriteriaProperties>();

                foreach (var item in list)
                {
                    var inClause = item as InClause;
                    if (inClause == null) continue;
                    var critProps = CriteriaPropertiesFactory.CreateInClause(inClause);

                    // Copies the factory result field by field into a new CriteriaProperties; the
                    // enum casts keep the numeric values, so the operator and junction enums on
                    // both sides must be numbered alike.
                    var critPropsWSObj = new CriteriaProperties();
                    critPropsWSObj.EnclosingParenthesis = critProps.EnclosingParenthesis;
                    critPropsWSObj.LeftOperand = critProps.LeftOperand;
                    critPropsWSObj.OperatorType = (CriteriaOperatorType)critProps.OperatorType;
                    critPropsWSObj.PrefixJunction = (CriteriaJunctionType)critProps.PrefixJunction;
                    critPropsWSObj.RightOperand = critProps.RightOperand;
                    critPropsWSObj.RightOperandInSingleQuotes = critProps.RightOperandInSingleQuotes;
                    critPropsWSObj.SuffixJuction = (CriteriaJunctionType)critProps.SuffixJuction;

                    critPropsList.Add(critPropsWSObj);
                }

                foreach (var listItem in list)
                {
                    var viewParameter = listItem as ViewParameter;
                    if (viewParameter == null) continue;
                    // A parameter is skipped only when both table and field are empty; with a
                    // field but no table, the bare field name becomes the left operand.
                    if (string.IsNullOrEmpty(viewParameter.CriteriaTable) && string.IsNullOrEmpty(viewParameter.CriteriaField)) continue;
                    Enum eOperator = null;
                    // When EnumUtil finds no E.CriteriaOperatorType value for the operator string,
                    // only this parameter is dropped, after Debug.Fail, and the rest of the
                    // request goes on.
                    if (!EnumUtil.MatchingEnumValueDescriptionAttributeValue(viewParameter.Operator, typeof(E.CriteriaOperatorType), out eOperator))
                    {
                        Debug.Fail("Could not find a matching description attribute for view parameter operator.");
                        continue;
                    }

                    bool useQuotes;
                    var critProperties = new CriteriaProperties();
                    // Each view parameter is joined to the criteria with a leading AND, no
                    // trailing junction and no enclosing parenthesis set.
                    critProperties.PrefixJunction = CriteriaJunctionType.And;
                    critProperties.RightOperandInSingleQuotes = false;
                    critProperties.LeftOperand = GetLeftOperandString(viewParameter.CriteriaTable, viewParameter.CriteriaField);
                    // Going through object lets the System.Enum value become the service's
                    // CriteriaOperatorType; the conversion relies on both enums using matching
                    // numeric values.
                    critProperties.OperatorType = (CriteriaOperatorType)(object)eOperator;
                    critProperties.RightOperand = GetViewParameterValue(viewParameter, out useQuotes);
                    critProperties.RightOperandInSingleQuotes = useQuotes;
                    critProperties.SuffixJuction = CriteriaJunctionType.None;
                    critPropsList.Add(critProperties);
                }

                return critPropsList.ToArray();
            }

            /// <summary>
            /// Gets left operands string.
            /// </summary>
            /// <param name="criteriaTable">Criteria table name</param>
            /// <param name="criteriaField">Criteria field name</param>
            /// <returns>The left operand string.</returns>
            static string GetLeftOperandString(string criteriaTable, string criteriaField)
            {
                // With a null or empty table the field is returned unchanged, e.g. table "" and
                // field "F" give "F".
                return !string.IsNullOrEmpty(criteriaTable) ? string.Format(LeftOperandCriteriaStr, criteriaTable, criteriaField) : criteriaField;
            }

            /// <summary>
            /// Gets value of the specified view parameter.
            /// </summary>
            /// <param name="viewParameter">ViewParameter object.</param>
            /// <param name="useQuotes">Out parameter. True means criterion should be in quotes.</param>
            /// <returns></returns>
            static string GetViewParameterValue(ViewParameter viewParameter, out bool useQuotes)
            {
                // Non-bool values are quoted and converted with ToString, so true gives "1"
                // unquoted while 42 gives "42" quoted; a null Value throws here, which the
                // caller's catch turns into a null job id.
                useQuotes = true;
                if (viewParameter.Value is bool)
                {
                    var val = (bool)viewParameter.Value;
                    useQuotes = false;
                    return val ? TrueCriteriaValue : FalseCriteriaValue;
                }
                return viewParameter.Value.ToString();
            }
        }

        /// <summary>
        /// Gets Report Job Id
        /// </summary>
        /// <param name="viewType">View Type</param>
        /// <param name="parameters">List of parameters</param>
        /// <returns></returns>
        public static Guid? GetReportJobId(E.View viewType, List<object> parameters)
        {
            return ReportServiceUtility.GetReportJobIdFromService(viewType, parameters);
        }

        /// <summary>
        /// Post processing.
        /// </summary>
        /// <param name="dataSet">DataSet</param>
        /// <param name="viewType">View Type</param>
        /// <returns></returns>
        public static DataSet PostProcess(DataSet dataSet, E.View viewType)
        {
            // Only the tool meter exception report is post-processed; every other view gets the
            // same DataSet instance back unchanged.
            if (viewType == E.View.ToolMeterExceptionReport)
            {
                return Ioc.Resolve<IToolMeterExceptionReportAdapter>().PostProcess(dataSet);
            }
            return dataSet;
        }

        /// <summary>
        /// Passes the caller's list and dictionary to the tool browser detail report adapter, which
        /// receives the same mutable instances and can change them before the report is requested.
        /// </summary>
        public static void PreProcessToolBrowserDetailReport(E.View view, List<object> parameters, Dictionary<string, object> keyValueParameters)
        {
            Ioc.Resolve<IToolBrowserDetailReportAdapter>().PreProcess(view, parameters, keyValueParameters);
        }

        public static void PostProcessToolBrowserDetailReport(DataSet data, E.View view, Dictionary<string, object> keyValueParameters)
        {
            Ioc.Resolve<IToolBrowserDetailReportAdapter>().PostProcess(data, view, keyValueParameters);
        }

        /// <summary>
        /// Determines if it is server side report generation
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool IsServerSideReport(E.View view)
        {
            // Billing reports and the two views listed are built on the server; all other views
            // are not.
            return EnumUtil.IsBillingReport(view) || view == E.View.ToolMeterExceptionReport || view == E.View.ReceivingTicketDetail;
        }

        /// <summary>
        /// Unlike the two-argument overload, this one takes the org from UserInfo.OrgId, forwards
        /// parameters and sort options without building criteria, and has no catch, so adapter
        /// exceptions reach the caller and the result is a non-nullable Guid.
        /// </summary>
        public static Guid GetReportJobId(E.View view, List<object> parameters, List<object> sortOption, Dictionary<string, object> keyValueParameters)
        {
            return Ioc.Resolve<IReportingAdapter>().GetReportJobId(UserInfo.OrgId, view, parameters, sortOption, keyValueParameters);
        }
    }
}
