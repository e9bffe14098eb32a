/*
 * Adapts the enterprise custom-report models to the contract DTOs used by a custom-reports service
 * and a report-folders service. Each public method builds a Principal from the current UserInfo,
 * calls one service method, and maps any result back into model types. The private helpers map
 * columns, filters, order-by columns and group options field by field, and cast enums by
 * underlying value between the two namespaces. The save and run methods first convert the model
 * report through ModelCustomReportToCore, so that mapping decides what the service sees.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Library.Share;
using OrderByColumn = GARMEVIO.Enterprise.Models.CustomReports.OrderByColumn;
using GroupOptions = GARMEVIO.Enterprise.Models.CustomReports.GroupOptions;
using ReportTemplate = GARMEVIO.Enterprise.Models.CustomReports.ReportTemplate;

namespace GARMEVIO.Enterprise.Data
{
    public class CustomReportsAdapter : ICustomReportsAdapter
    {
	    private readonly ICustomReportsService _customReportsService;
	    private readonly IReportFoldersService _reportFoldersService;

	    public CustomReportsAdapter(ICustomReportsService customReportsService, IReportFoldersService reportFoldersService)
	    {
		    _customReportsService = customReportsService;
		    _reportFoldersService = reportFoldersService;
	    }

	    public List<ReportFolderDto> GetAllFolderByUser()
	    {
		    // The service result is materialized with ToList, so the folders are read once here
		    // rather than by later enumerations.
		    return _reportFoldersService.GetAllFoldersByUser(Principal).ToList();
	    }

	    public List<ReportTemplate> ListReportTemplates()
	    {
	        // Each template DTO is converted by CoreReportTemplateToModel, which also converts its
	        // nested columns, filters and order-by columns.
	        return _customReportsService.GetReportTemplates(Principal).Select(CoreReportTemplateToModel).ToList();
	    }

	    public List<CustomReport> ListReports()
	    {
	        var customReports = _customReportsService.GetAllCustomReports(Principal);
		    return customReports.Select(CoreReportViewToModel).ToList();
	    }

	    public CustomReport GetReport(Guid reportId)
	    {
		    // The result is passed straight to CoreReportViewToModel, which reads view.Id at once,
		    // so a null from the service ends in a NullReferenceException here.
		    var customReport = _customReportsService.GetCustomReport(Principal, reportId);
		    return CoreReportViewToModel(customReport);
	    }

	    public void Save(CustomReport report)
	    {
		    _customReportsService.Save(Principal, ModelCustomReportToCore(report));
	    }

	    public DataSet SaveAndRun(CustomReport report, ExecutionSettings settings)
	    {
		    // Returns the service's DataSet directly; the Begin variants below return a Guid from
		    // the service instead of a DataSet.
		    return _customReportsService.SaveAndRun(Principal, ModelCustomReportToCore(report), settings);
	    }

	    public DataSet Run(CustomReport report, ExecutionSettings settings)
	    {
		    return _customReportsService.Run(Principal, ModelCustomReportToCore(report), settings);
	    }

	    public Guid SaveAndBeginRun(CustomReport report, ExecutionSettings settings)
	    {
		    return _customReportsService.SaveAndBeginRun(Principal, ModelCustomReportToCore(report), settings);
	    }

	    public Guid BeginRun(CustomReport report, ExecutionSettings settings)
	    {
		    return _customReportsService.BeginRun(Principal, ModelCustomReportToCore(report), settings);
	    }

		/// <summary>
		/// Columns, Filters, OrderByColumns and Permissions are read without null checks, so each
		/// must be present on the template; only ProductFeatureKey is copied from the permissions.
		/// </summary>
		private ReportTemplate CoreReportTemplateToModel(ReportTemplateDto template)
		{
			return new ReportTemplate
			{
				Id = template.Id,
				Group = template.Group,
				Name = template.Name,
				Columns = template.Columns.Select(CoreColumnToModel).ToList(),
				Filters = template.Filters.Select(CoreFilterToModel).ToList(),
                OrderByColumns = template.OrderByColumns.Select(CoreOrderByColumnToModel).ToList(),
                Permissions = new ReportPermissions()
                {
					ProductFeatureKey = template.Permissions.ProductFeatureKey
				},	
			};
		}

	    /// <summary>
	    /// Text is derived from Name, not copied, and FilterType is cast by numeric value, so the
	    /// model and contract FilterType enums must keep matching values.
	    /// </summary>
	    private static Column CoreColumnToModel(ColumnDto column)
	    {
	        return new Column
	        {
	            Name = column.Name,
                Text = column.Name.FormatFieldText(),
                Include = column.Include,
                FilterType = (GARMEVIO.Enterprise.Models.CustomReports.FilterType)column.FilterType,
                CustomFieldDefinitionId = column.CustomFieldDefinitionId
            };
	    }

        /// <summary>
        /// TemplateFilters and TemplateOrderByColumns stay null when the view's lists are null,
        /// Groupings becomes an empty list instead, and the other lists and GroupOptions must be
        /// non-null or the mapping throws.
        /// </summary>
        private CustomReport CoreReportViewToModel(CustomReportViewDto view)
	    {
	        return new CustomReport
	        {
	            Id = view.Id,
	            TemplateId = view.TemplateId,
	            OrgId = view.OrgId,
	            FolderId = view.FolderId,
	            Folder = view.Folder,
	            Name = view.Name,
	            Description = view.Description,
	            IsPrivate = view.IsPrivate,
	            LayoutTemplate = view.LayoutTemplate,
	            TemplateColumns = view.TemplateColumns.Select(CoreColumnToModel).ToList(),
	            TemplateFilters = view.TemplateFilters?.Select(CoreFilterToModel).ToList(),
	            TemplateOrderByColumns = view.TemplateOrderByColumns?.Select(CoreOrderByColumnToModel).ToList(),
	            Columns = view.Columns.Select(CoreColumnToModel).ToList(),
	            Filters = view.Filters.Select(CoreFilterToModel).ToList(),
	            OrderByColumns = view.OrderByColumns.Select(CoreOrderByColumnToModel).ToList(),
	            Groupings = view.Groupings?.Select(CoreColumnToModel).ToList() ?? new List<Column>(),
	            GroupOptions = CoreGroupOptionsToModel(view.GroupOptions),
	            CreatedBy = view.CreatedBy,
                CreatedOn = view.CreatedOn,
                ModifiedBy = view.ModifiedBy,
                ModifiedOn = view.ModifiedOn
	        };
	    }

        /// <summary>
        /// Groupings and GroupOptions are read without null checks here; a report loaded through
        /// CoreReportViewToModel always has a non-null Groupings list. OrgId, the template lists
        /// and the created and modified fields are not sent, and column Text is dropped.
        /// </summary>
        public static CustomReportDto ModelCustomReportToCore(CustomReport report)
	    {
	        return new CustomReportDto
	        {
	            Id = report.Id,
	            TemplateId = report.TemplateId,
	            FolderId = report.FolderId,
	            Folder = report.Folder,
	            Name = report.Name,
	            Description = report.Description,
	            IsPrivate = report.IsPrivate,
	            LayoutTemplate = report.LayoutTemplate,
	            Columns = report.Columns.Select(ModelColumnToCore).ToList(),
	            Filters = report.Filters.Select(ModelFilterToCore).ToList(),
	            OrderByColumns = report.OrderByColumns.Select(ModelOrderByColumnToCore).ToList(),
	            Groupings = report.Groupings.Select(ModelColumnToCore).ToList(),
	            GroupOptions = ModelGroupOptionsToCore(report.GroupOptions)
	        };
	    }

		/// <summary>
		/// Text is not carried over; on the way back CoreColumnToModel derives it again from Name.
		/// </summary>
		private static ColumnDto ModelColumnToCore(Column column)
		{
			return new ColumnDto
			{
				Name = column.Name,
				Include = column.Include,
				FilterType = (GARMEVIO.CustomReports.Contracts.FilterType)column.FilterType,
				CustomFieldDefinitionId = column.CustomFieldDefinitionId
			};
		}

	    /// <summary>
	    /// The filter's own Column goes through ModelColumnToCore, and Operator and FilterValueType
	    /// are cast by numeric value to the contract enums.
	    /// </summary>
	    private static FilterDto ModelFilterToCore(Filter filter)
	    {
	        return new FilterDto
	        {
	            Label = filter.Label,
	            Column = ModelColumnToCore(filter.Column),
	            Operator = (GARMEVIO.CustomReports.Contracts.Operator)filter.Operator,
	            Value = filter.Value,
	            FilterValueType = (GARMEVIO.CustomReports.Contracts.FilterValueType)filter.FilterValueType
	        };
	    }

	    private static Filter CoreFilterToModel(FilterDto filter)
	    {
	        return new Filter
	        {
	            Label = filter.Label,
	            Column = CoreColumnToModel(filter.Column),
	            Operator = (GARMEVIO.Enterprise.Models.CustomReports.Operator)filter.Operator,
	            Value = filter.Value,
	            FilterValueType = (GARMEVIO.Enterprise.Models.CustomReports.FilterValueType)filter.FilterValueType
	        };
	    }

	    /// <summary>
	    /// OrderByColumn on its own names the model type through the alias at the top; the contract
	    /// type is written out in full.
	    /// </summary>
	    private static OrderByColumn CoreOrderByColumnToModel(GARMEVIO.CustomReports.Contracts.OrderByColumn column)
	    {
	        return new OrderByColumn
	        {
	            Name = column.Name,
	            SortOrder = column.SortOrder,
				CustomFieldDefinitionId = column.CustomFieldDefinitionId
	        };
	    }

	    private static GARMEVIO.CustomReports.Contracts.OrderByColumn ModelOrderByColumnToCore(OrderByColumn column)
	    {
	        return new GARMEVIO.CustomReports.Contracts.OrderByColumn
	        {
	            Name = column.Name,
	            SortOrder = column.SortOrder,
				CustomFieldDefinitionId = column.CustomFieldDefinitionId
	        };
	    }

	    /// <summary>
	    /// Only the Details, Subtotals and GrandTotal flags are copied.
	    /// </summary>
	    private static GARMEVIO.CustomReports.Contracts.GroupOptions ModelGroupOptionsToCore(GroupOptions groupOptions)
	    {
	        return new GARMEVIO.CustomReports.Contracts.GroupOptions
	        {
	            Details = groupOptions.Details,
	            Subtotals = groupOptions.Subtotals,
	            GrandTotal = groupOptions.GrandTotal
	        };
	    }

	    private static GroupOptions CoreGroupOptionsToModel(GARMEVIO.CustomReports.Contracts.GroupOptions groupOptions)
	    {
			return new GroupOptions
	        {
	            Details = groupOptions.Details,
	            Subtotals = groupOptions.Subtotals,
	            GrandTotal = groupOptions.GrandTotal
	        };
	    }

        /// <summary>
        /// Delegates to the service, which decides for a given column name.
        /// </summary>
        public bool IsUserIdColumn(string columnName)
	    {
		    return _customReportsService.IsUserIdColumn(columnName);
	    }

	    /// <summary>
	    /// Rebuilt on every access from the static UserInfo, so each service call uses the user's
	    /// current stockpoint and organization at that moment.
	    /// </summary>
	    private Users.Client.Principal Principal
	    {
		    get
		    {
			    var user = new Users.Client.AuthenticatedUser
			    {
				    CurrentStockpointId = UserInfo.CurrentStockpointId,
				    OrgId = UserInfo.OrgId,
				    EmployeeId = UserInfo.EntityId
			    };
			    // The same AuthenticatedUser instance is both ActingAs and LoggedInAs, and its
			    // EmployeeId is taken from UserInfo.EntityId.
			    return new Users.Client.Principal
			    {
				    ActingAs = user,
				    LoggedInAs = user
			    };
		    }
	    }
    }
}
