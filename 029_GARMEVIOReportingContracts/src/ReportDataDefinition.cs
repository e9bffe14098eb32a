/*
 * Read-side contracts that describe which reports exist and how they are grouped. A ReportGroupDto
 * holds an ordered list of ReportDefinitionDto entries. Each definition lists its alternates, its
 * parameters and its sort options, and ties to a ReportGroupType and a group id. ReportParameter
 * holds the metadata a front end needs to render an input and map it to a SQL column and operator.
 * Its only settable properties are its value and two list flags. ReportXRefDto links a context
 * string to a SQL view, its key column and a base report.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Reporting.Contracts
{
    /// <summary>
    /// Backed by byte and numbered 0 to 13 in declared order. The Description text is the display
    /// name, read the same way CriteriaProperties reads its enums, so renaming a member does not
    /// change what users see.
    /// </summary>
    public enum ReportGroupType : byte
    {
        [System.ComponentModel.Description("Billing Reports")]
        Billing,
        [System.ComponentModel.Description("Bar Code Labels and Badges")]
        BarCodeLabelsAndBadges,
        [System.ComponentModel.Description("Browser Reports")]
        BrowserReports,
        [System.ComponentModel.Description("Consumable Reports")]
        ConsumableReports,
        [System.ComponentModel.Description("List Reports")]
        ListReports,
        [System.ComponentModel.Description("Purchasing Reports")]
        PurchasingReports,
        [System.ComponentModel.Description("Service Reports")]
        ServiceReports,
        [System.ComponentModel.Description("Tool Reports")]
        ToolReports,
        [System.ComponentModel.Description("Transfer Reports")]
        TransferReports, 
        [System.ComponentModel.Description("Tasks Reports")]
        TasksReports,
        [System.ComponentModel.Description("Fuel Reports")]
        FuelReports,
        [System.ComponentModel.Description("Workflow Management")]
        WorkflowReports,
        [System.ComponentModel.Description("User Activity Reports")]
        UserActivityReports,
        [System.ComponentModel.Description("Count Variance Reports")]
        CountVarianceReports
    }

    /// <summary>
    /// Options is nullable, so null is kept apart from zero. Reports is not initialized here and
    /// stays null until assigned.
    /// </summary>
    public class ReportGroupDto
    {
        public bool DisplayInModule { get; set; }
        public string DisplayName { get; set; }
        public int DisplayOrder { get; set; }
        public Guid GroupId { get; set; }
        public string IconName { get; set; }
        public int? Options { get; set; }
        public List<ReportDefinitionDto> Reports { get; set; }
    }

    /// <summary>
    /// Group gives the enum category and GroupId gives a Guid. Nothing here keeps the two in
    /// agreement.
    /// </summary>
    public class ReportDefinitionDto
    {
        public ReportDefinitionDto()
        {
        }

        public List<ReportAlternateDto> Alternates { get; set; }
        public string DefaultReportContainer { get; set; }
        public string DefaultReportName { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public ReportGroupType Group { get; set; }
        public Guid GroupId { get; set; }
        public List<ReportParameter> Parameters { get; set; }
        public string PreviewImageName { get; set; }
        public Guid ReportId { get; set; }
        public List<ReportSortOption> SortOptions { get; set; }
        public string Title { get; set; }
        public string UserControl { get; set; }
        public ReportType ViewEnum { get; set; }
    }

    /// <summary>
    /// Immutable: every value is fixed by the constructor, and the get-only properties cannot be
    /// reassigned afterwards.
    /// </summary>
    public class ReportAlternateDto
    {
        public string Container { get; }

        public string Name { get; }

        public string Title { get; }

        public bool IsDefaultAlternate { get; }

        public ReportAlternateDto(string container, string name, string title, bool isDefaultAlternate)
        {
            this.Container = container;
            this.Name = name;
            this.Title = title;
            this.IsDefaultAlternate = isDefaultAlternate;
        }
    }

    /// <summary>
    /// The descriptive metadata is get-only and set once in the constructor. Value,
    /// ListDefaultAllItems and GroupByCategory stay settable so a caller can fill in a choice
    /// later.
    /// </summary>
    public class ReportParameter
    {
        public string DataProviderClass { get; }
        public ReportDisplayControl DisplayControl { get; }
        public int DisplayOrder { get; }
        public string DisplayPrompt { get; }
        public bool? IsDefaultParameter { get; }
        public Guid ParameterId { get; }
        public string SqlColumnName { get; }
        public CriteriaOperatorType SqlOperator { get; }
        public ReportParameterType Type { get; }

        /// <summary>
        /// Only null counts as no value. An empty string or a zero still reports true.
        /// </summary>
        public bool HasValue
        {
            get { return Value != null; }
        }

        public object Value{get;set;}

        public ListTypes? ListType { get; }

        public bool? ListDefaultAllItems { get; set; }

        public bool? GroupByCategory { get; set; }

        /// <summary>
        /// The trailing optional arguments default to null. A parameter built without them has no
        /// list type, no list flags and HasValue false.
        /// </summary>
        public ReportParameter(Guid parameterId, string dataProviderClass, ReportDisplayControl displayControl, int displayOrder, string displayPrompt, bool? isDefaultParameter, string sqlColumnName, CriteriaOperatorType sqlOperator, ReportParameterType type, ListTypes? listType = null, bool? groupByCategory = null, bool? listDefaultAllItems = null, object value = null)
        {
            this.ParameterId = parameterId;
            this.DataProviderClass = dataProviderClass;
            this.DisplayControl = displayControl;
            this.DisplayOrder = displayOrder;
            this.DisplayPrompt = displayPrompt;
            this.IsDefaultParameter = isDefaultParameter;
            this.SqlColumnName = sqlColumnName;
            this.SqlOperator = sqlOperator;
            this.Type = type;
            this.ListType = listType;
            this.ListDefaultAllItems = listDefaultAllItems;
            this.GroupByCategory = groupByCategory;
            this.Value = value;
        }
    }

    /// <summary>
    /// Pairs the text shown to a user with the column to sort on. Both are fixed by the
    /// constructor.
    /// </summary>
    public class ReportSortOption
    {
        public string DisplayValue { get; }

        public string ColumnName { get; }

        public ReportSortOption(string displayValue, string columnName)
        {
            this.DisplayValue = displayValue;
            this.ColumnName = columnName;
        }


    }

    /// <summary>
    /// Used for context-based lookups such as IReportingService.GetAvailableReports. It names the
    /// SQL view and primary-key column that belong to a context.
    /// </summary>
    public class ReportXRefDto
    {
        public string Context { get; set; }
        public string SqlViewName { get; set; }
        public string PKColumnName { get; set; }
        public ReportDefinitionDto BaseReport { get; set; }
    }
}
