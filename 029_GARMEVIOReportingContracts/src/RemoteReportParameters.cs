/*
 * Data shapes for a remote report request. RemoteReportParameters names the report by id and picks
 * an output format. It also carries criteria, split into single-value, multi-value and key/value
 * parameters, and a layout made of sort parameters, boolean report options and a switched report
 * name. All of these are plain settable properties with no validation. Their arrays and nested
 * objects stay null unless a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Reporting.Contracts
{
    public class CriteriaParameters
    {
        public SingleValueParameter[] SingleValueParameters { get; set; }
        public MultiValueParameter[] MultiValueParameters { get; set; }
        public KeyValuePair<string, object>[] KeyValuePairParameters { get; set; }
    }

    public class SingleValueParameter
    {
        /// <summary>
        /// Operator starts as "=", so a caller that only sets Name and Value gets an equality test.
        /// Unlike ViewParameter.Operator, this string is never checked against a list of allowed
        /// operators.
        /// </summary>
        public SingleValueParameter()
        {
            Operator = "=";
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string Operator { get; set; }
        public object Value { get; set; }
    }

    public class MultiValueParameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object[] Values { get; set; }
        public bool IsShowInvoiceComments { get; set; }
    }

    public class ReportLayoutParameters
    {
        public SortParameter[] SortParameters { get; set; }
        public ReportOptionParameter[] ReportOptions { get; set; }
        public ReportSwitchParameter SelectedReport { get; set; }
    }

    public class SortParameter
    {
        public string Description { get; set; }
        public string SortValue { get; set; }
    }

    public class ReportOptionParameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Value { get; set; }
    }

    public class ReportSwitchParameter
    {
        public string ReportName { get; set; }
    }

    /// <summary>
    /// This is the type that IReportingService.BeginRunRemoteReport takes together with a
    /// Principal.
    /// </summary>
    public class RemoteReportParameters
    {
        public Guid ReportId { get; set; }
        public ReportOutputFormat ReportFormat { get; set; }
        public CriteriaParameters ReportCriteria { get; set; }
        public ReportLayoutParameters ReportLayout { get; set; }

    }

}
