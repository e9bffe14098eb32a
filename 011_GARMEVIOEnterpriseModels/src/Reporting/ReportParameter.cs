/*
 * Describes one report input: how it is prompted and shown, which SQL column and operator it maps
 * to, its type, and its current value.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
    using System;
    using GARMEVIO.Enterprise.Models.Common.E;

    public class ReportParameter
    {
        public string DataProviderClass { get; set; }

        public ReportDisplayControl DisplayControl { get; set; }

        public int DisplayOrder { get; set; }

        public string DisplayPrompt { get; set; }

        public bool? IsDefaultParameter { get; set; }

        public Guid ParameterId { get; set; }

        public string SqlColumnName { get; set; }

        /// <summary>
        /// Qualified in full so that the operator type from Common.E is the one used.
        /// </summary>
        public GARMEVIO.Enterprise.Models.Common.E.CriteriaOperatorType SqlOperator { get; set; }

        public ReportParameterType Type { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// True for any non-null Value, including an empty string or zero.
        /// </summary>
        public bool HasValue => Value != null;

        public ListType? ListType { get; set; }

        /// <summary>
        /// Nullable, so null is kept apart from an explicit false.
        /// </summary>
        public bool? ListDefaultAllItems { get; set; }
    }
}
