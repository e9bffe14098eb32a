/*
 * Adds list-query filters to BaseCriteria. The base constructor reflects over the runtime type, so
 * each [Parameter] property here becomes a valid lowercased filter key, such as "stockpointid" or
 * "begindate".
 */
using System;
using GARMEVIO.Enterprise.Models.Common.Attributes;

namespace GARMEVIO.Enterprise.Models.Common.Criteria
{
    public class ListCriteria<T> : BaseCriteria<T>
    {
        [Parameter]
        public string StockpointId { get; set; }
        [Parameter]
        public string EntityType { get; set; }
        [Parameter]
        public string IsStockpoint { get; set; }
        [Parameter]
        public string Deleted { get; set; }
        [Parameter]
        public string ItemNumberOrBarcode { get; set; } 
        [Parameter]
        public DateTime? BeginDate { get; set; }
        [Parameter]
        public DateTime? EndDate { get; set; }

    }
}
