/*
 * Flat cost center shape for import and export: the cost center's identity, links and date range
 * as in CostCenterDto, plus rate sheets, return and assignment dates, each with a string twin, and
 * a dictionary of custom fields. It carries only modified audit fields, and without a constructor
 * every property starts at its type's default.
 */
namespace GARMEVIO.Lists.Contracts
{
    using System;
    using System.Collections.Generic;

    public class ImportExportCostCenterDto
    {
        public Guid CostCenterId { get; set; }

        public string OrgId { get; set; }

        public string Description { get; set; }

        public string Number { get; set; }

        public string Suffix { get; set; }

        public Guid? StockpointId { get; set; }

        public Guid? CustomerId { get; set; }

        public string Customer { get; set; }

        public Guid? ManagerId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Notes { get; set; }

        public Guid ModifiedById { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime ModifiedOn { get; set; }

        public bool Inactive { get; set; }

        public bool Deleted { get; set; }

        /// <summary>
        /// Nullable, so null means no record id was given.
        /// </summary>
        public Guid? RecordId { get; set; }

        public Guid? ToolsRateSheet { get; set; }

        public Guid? MaterialsRateSheet { get; set; }

        public bool LofiFofi { get; set; }

        /// <summary>
        /// ReturnedBefore and AssignedAfter sit beside the string fields ReturnedBeforeCSV and
        /// AssignedAfterCSV; nothing here keeps each pair in step.
        /// </summary>
        public DateTime? ReturnedBefore { get; set; }

        public DateTime? AssignedAfter { get; set; }

        /// <summary>
        /// With no constructor here, this starts false, unlike CostCenterDto, whose constructor
        /// sets it true.
        /// </summary>
        public bool AllowSelectGlobalCostCodes { get; set; }
        
        public string CodeGroup { get; set; }

        public string ReturnedBeforeCSV { get; set; }

        public string AssignedAfterCSV { get; set; }

        /// <summary>
        /// Null until set; values are typed as object, so readers must cast each one.
        /// </summary>
        public Dictionary<string, object> CustomField { get; set; }
    }
}
