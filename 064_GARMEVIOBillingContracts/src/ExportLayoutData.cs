/*
 * A billing export layout: a name, a layout type, a record delimiter, separate column lists for
 * charge and credit lines, a lock flag, and a set of fixed text values for each charge group. The
 * two nested enums carry Description attributes that give display text for each member.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;
    using System.ComponentModel;

    public class ExportLayoutData
    {
        /// <summary>
        /// Billing Export Layout Types
        /// </summary>
        public enum BillingExportLayoutType
        {
            /// <summary>
            /// JobCost starts at 1 and Accounting follows as 2, so an unset field of this type
            /// (value 0) matches neither member.
            /// </summary>
            [Description("Job Cost (single line)")]
            JobCost = 1,

            [Description("Accounting (double line)")] 
            Accounting
        }

        /// <summary>
        /// Billing Export Record Delimiters
        /// </summary>
        public enum RecordDelimiter
        {
            /// <summary>
            /// Tab is 1, then Comma is 2, Dash 3 and Plus 4, so the default value 0 names no
            /// delimiter. A caller that reads the attribute gets the Description text, not the
            /// member name.
            /// </summary>
            [Description("Tab")] 
            Tab = 1,

            [Description("Coma")]
            Comma,

            [Description("Dash")]
            Dash,

            [Description("Plus")]
            Plus
        }
        
        public Guid Id { get; set; }

        public string Name { get; set; }

        public RecordDelimiter RecordDelimiterType { get; set; }

        public BillingExportLayoutType LayoutType { get; set; }

        /// <summary>
        /// Charge and credit columns are held in separate arrays, and either can be null when
        /// unset, so readers should check before iterating.
        /// </summary>
        public ExportColumnData[] ChargeColumns { get; set; } 

        public ExportColumnData[] CreditColumns { get; set; }
        
        public bool Locked { get; set; }

        public ExportFieldValuesData ExportFieldValues { get; set; }
    }

    public class ExportFieldValuesData
    {
        /// <summary>
        /// These are public fields rather than properties, so a serializer that handles only
        /// properties by default can skip them. Each charge group repeats the same five values:
        /// cost type, its description, transaction type, its description and export description.
        /// </summary>
        public string RecordHeader;
        public string Reference1;
        public string Reference2;
        public string EndOfRecordMarker;

        public string FixedRateToolsCostType;
        public string FixedRateToolsCostTypeDesc;
        public string FixedRateToolsTransactionType;
        public string FixedRateToolsTransactionTypeDesc;
        public string FixedRateToolsExportDesc;

        public string UsageToolsCostType;
        public string UsageToolsCostTypeDesc;
        public string UsageToolsTransactionType;
        public string UsageToolsTransactionTypeDesc;
        public string UsageToolsExportDesc;

        public string HourlyToolsCostType;
        public string HourlyToolsCostTypeDesc;
        public string HourlyToolsTransactionType;
        public string HourlyToolsTransactionTypeDesc;
        public string HourlyToolsExportDesc;

        public string ConsumablesCostType;
        public string ConsumablesCostTypeDesc;
        public string ConsumablesTransactionType;
        public string ConsumablesTransactionTypeDesc;
        public string ConsumablesExportDesc;

        public string ServiceCostType;
        public string ServiceCostTypeDesc;
        public string ServiceTransactionType;
        public string ServiceTransactionTypeDesc;
        public string ServiceExportDesc;
    }
}
