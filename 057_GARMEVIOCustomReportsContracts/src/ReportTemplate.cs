using System;
using System.Collections.Generic;
using System.Linq;

using GARMEVIO.Library.Share;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// this is for the right side part of the UI, the Available Columns(left panel is for selected columns) 
    /// </summary>
    public class ReportTemplate {
        /// <summary>
        /// Identity and source are immutable; only Joins and Filters can be replaced after
        /// construction.
        /// </summary>
        public Guid Id { get; }
        public string Group { get; }
        public string Name { get; }
        public string Description { get; }
        public string PrimaryDataSource { get; }
        /// <summary>
        /// Null unless set after construction; the constructor never fills it.
        /// </summary>
        public DataSourceJoin Joins { get; set; }  // object with the connected joins such as locations, stockpoints and users
        public List<ColumnDto> Columns { get; }
        /// <summary>
        /// Settable so filters can be replaced after construction, for example per user.
        /// </summary>
        public List<FilterDto> Filters { get; set; }
        public List<OrderByColumn> OrderByColumns { get; }
        public List<ColumnDto> Groupings { get; }
        public string ProductFeatureKey { get; }
        public string OrgFlagName { get; }
        public bool Hidden { get; }
        public bool IsEHSOnly { get; }
        /// <summary>
        /// Null, not empty, when no linked table ids are given; compare with CustomFieldType
        /// values.
        /// </summary>
        public HashSet<int> CustomFieldLinkedTableIds { get; }

        /// <summary>
        ///  Initializes a new instance of the <see cref="ReportTemplate" /> class.
        /// </summary>
        /// <param name="id">The Id.</param>
        /// <param name="group">The group.</param>
        /// <param name="name">The name.</param>
        /// <param name="primaryDataSource">query linking</param>
        /// <param name="description">The description</param>
        /// <param name="columns">The columns.</param>
        /// <param name="filters">The filters.</param>
        /// <param name="orderByColumns">The ordering columns.</param>
        /// <param name="groupings">The groupings.</param>
        /// <param name="productFeatureKey">The Product Feature Key</param>
        /// <param name="hidden">Hidden. The template is hidden from the list of available templates, but can be retrieved when needed</param>
        /// <param name="isEHSOnly">IsEHSOnly. Flag that indicates if the report is exclusively for EHS</param>
        public ReportTemplate(Guid id, string group, string name, string primaryDataSource,
            string description = null,
            List<ColumnDto> columns = null, List<FilterDto> filters = null,
            List<OrderByColumn> orderByColumns = null, List<ColumnDto> groupings = null,
            string productFeatureKey = null, string orgFlagName = null, bool hidden = false,
            bool isEHSOnly = false, HashSet<int> customFieldLinkedTableIds = null) {
            // there is always an Id and a query type
            id.AssertNotEmpty();
            // cant have a report without group and name
            group.AssertNotNullOrWhitespace();
            // Blank strings are rejected as well as null, so a missing name fails here at
            // construction.
            name.AssertNotNullOrWhitespace();
            primaryDataSource.AssertNotNullOrWhitespace();
            Id = id;
            Group = group;
            Name = name;
            PrimaryDataSource = primaryDataSource;

            // initialize properties if no data was present
            Description = description ?? "";
            Columns = columns ?? new List<ColumnDto>();
            Filters = filters ?? new List<FilterDto>();
            OrderByColumns = orderByColumns ?? new List<OrderByColumn>();
            Groupings = groupings ?? new List<ColumnDto>();
            // A null ProductFeatureKey or OrgFlagName means no feature or org flag is required.
            ProductFeatureKey = productFeatureKey;
            OrgFlagName = orgFlagName;
            Hidden = hidden;
            IsEHSOnly = isEHSOnly;
            CustomFieldLinkedTableIds = customFieldLinkedTableIds;
        }
    }
}
