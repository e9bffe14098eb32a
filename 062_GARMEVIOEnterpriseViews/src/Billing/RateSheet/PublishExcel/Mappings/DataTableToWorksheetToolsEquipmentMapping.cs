/*
 * Holds the fixed table that pairs each DataTable column of a tools and equipment rate sheet with
 * a worksheet column title, an NPOI cell type and required/hidden flags, and looks entries up by
 * either name. The constructor fills DataTableWorksheetMappings once from CreateMappings, and both
 * lookup methods search that same list. Because the list property is public and settable, any
 * replacement list is what later lookups will search. The last two classes are plain data holders
 * for rate sheet header values and worksheet formulas; nothing in this code reads them.
 */
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings
{
    /// <summary>
    /// Implements IDataTableToWorksheetMapping by keeping one list of mapping entries and answering
    /// lookups against it.
    /// </summary>
    public class DataTableToWorksheetToolsEquipmentMapping : IDataTableToWorksheetMapping
    {
        /// <summary>
        /// The lookup methods read this list on every call, so assigning a different list, or
        /// adding and removing entries, changes their answers at once; setting it to null makes
        /// them throw NullReferenceException.
        /// </summary>
        public List<DataTableToWorksheetMappingDto> DataTableWorksheetMappings { get; set; }
        public DataTableToWorksheetToolsEquipmentMapping()
        {
            // Runs CreateMappings once per instance, so each instance starts with its own list and
            // its own entry objects.
            this.DataTableWorksheetMappings = this.CreateMappings();
        }
        public List<DataTableToWorksheetMappingDto> CreateMappings()
        {
            // Entries appear in declaration order: the titled, visible columns first, then the
            // hidden entries. None of the visible entries sets RequiredColumn or Hidden, so both
            // stay false for them. The hidden entries reuse the data column name as the worksheet
            // title, except billingCalculationMethodsId, whose title is calculationMethodId. Seven
            // hidden entries are marked required: rateSheetId, rateSheetLineId, masterId, orgId,
            // itemType, entryType and employeeTypeId. The last entry, Updated In Excel, uses that
            // spaced text on both sides.
            List<DataTableToWorksheetMappingDto> mappings = new List<DataTableToWorksheetMappingDto>()
        {
            new DataTableToWorksheetMappingDto() { DataTableColumnName="category", WorksheetColumnName="Category", WorksheetCellType=CellType.String},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="description", WorksheetColumnName="Item Description", WorksheetCellType = CellType.String },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="model", WorksheetColumnName="Model", WorksheetCellType=CellType.String},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="masterNumber", WorksheetColumnName="Model ID", WorksheetCellType=CellType.String },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="doNotBill", WorksheetColumnName="Do Not Charge", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="baseCost", WorksheetColumnName="Base Value", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="calculationMethod", WorksheetColumnName="Calculation Method", WorksheetCellType=CellType.String},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="hourlyRatePercent", WorksheetColumnName="Hourly Usage Rate %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="hourlyRate", WorksheetColumnName="Hourly Usage Rate", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="dailyRatePercent", WorksheetColumnName="Effective Daily Rate Per Hour %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="dailyRate", WorksheetColumnName="Effective Daily Rate Per Hour", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="dailyTotal", WorksheetColumnName="Daily Rate", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="weeklyRatePercent", WorksheetColumnName="Effective Weekly Rate Per Hour %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="weeklyRate", WorksheetColumnName="Effective Weekly Rate Per Hour", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="weeklyTotal", WorksheetColumnName="Weekly Rate", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="monthlyRatePercent", WorksheetColumnName="Effective Monthly Rate Per Hour %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="monthlyRate", WorksheetColumnName="Effective Monthly Rate Per Hour", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="monthlyTotal", WorksheetColumnName="Monthly Rate", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="idleRateEnabled", WorksheetColumnName="Use Idle Rate", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="idleRatePercent", WorksheetColumnName="Idle Rate %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="idleRate", WorksheetColumnName="Idle Rate Per Hour", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maintenanceRateEnabled", WorksheetColumnName="Use Maint. Rate Item Charge", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maintenanceRateEnabledAtJob", WorksheetColumnName="Use Maint. Rate Job Charge", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maintenanceRatePromoteAtPercent", WorksheetColumnName="Promote to Maint. Rate at %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maintenanceRatePromoteAt", WorksheetColumnName="Promote to Maint. Rate at $", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maintenanceRatePercent", WorksheetColumnName="Maint. Rate %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maintenanceRate", WorksheetColumnName="Maint. Rate Per Hour", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="initialChargePercent", WorksheetColumnName="Initial Charge %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="initialCharge", WorksheetColumnName="Initial Charge", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="returnCreditPercent", WorksheetColumnName="Return Credit %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="returnCharge", WorksheetColumnName="Return Credit", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="minChargeEnabled", WorksheetColumnName="Use Min. Charge", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="minimumChargePercent", WorksheetColumnName="Min. Charge %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="minCharge", WorksheetColumnName="Min. Charge", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maxChargeEnabled", WorksheetColumnName="Use Max Item Charge", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maxChargeEnabledAtJob", WorksheetColumnName="Use Max Job Charge", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maxPeriodEnabled", WorksheetColumnName="Use Max Period Charge", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maxChargePercent", WorksheetColumnName="Max Charge %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="maxCharge", WorksheetColumnName="Max Charge", WorksheetCellType=CellType.Numeric },
	        new DataTableToWorksheetMappingDto() { DataTableColumnName="lossChargeEnabled", WorksheetColumnName="Use Loss Charge", WorksheetCellType=CellType.Boolean },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="lossChargePercent", WorksheetColumnName="Loss Charge %", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="lossCharge", WorksheetColumnName="Loss Charge", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="lossChargeDeductFromTotal", WorksheetColumnName="Charge Net Loss", WorksheetCellType=CellType.Numeric },
            new DataTableToWorksheetMappingDto() { DataTableColumnName="costCode", WorksheetColumnName="Cost Code", WorksheetCellType=CellType.String},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="chargeAccountNo", WorksheetColumnName="GL Charge Account", WorksheetCellType=CellType.String},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="creditAccountNo", WorksheetColumnName="GL Credit Account", WorksheetCellType=CellType.String},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="rateSheetId", WorksheetColumnName="rateSheetId", WorksheetCellType = CellType.String, RequiredColumn = true, Hidden=true},
	        new DataTableToWorksheetMappingDto() { DataTableColumnName="rateSheetLineId", WorksheetColumnName="rateSheetLineId", WorksheetCellType = CellType.String, RequiredColumn = true, Hidden=true},
	        new DataTableToWorksheetMappingDto() { DataTableColumnName="masterId", WorksheetColumnName="masterId", WorksheetCellType = CellType.String, RequiredColumn = true, Hidden=true},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="orgId", WorksheetColumnName="orgId", WorksheetCellType = CellType.String, RequiredColumn = true, Hidden=true},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="itemType", WorksheetColumnName="itemType", WorksheetCellType = CellType.String, RequiredColumn = true, Hidden=true},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="entryType", WorksheetColumnName="entryType", WorksheetCellType = CellType.Numeric, RequiredColumn = true, Hidden=true},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="relatedRow", WorksheetColumnName="relatedRow", WorksheetCellType = CellType.Boolean, Hidden=true},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="employeeTypeId", WorksheetColumnName="employeeTypeId", WorksheetCellType = CellType.String, RequiredColumn = true, Hidden=true},
	        new DataTableToWorksheetMappingDto() { DataTableColumnName="minimumChargeHours", WorksheetColumnName="minimumChargeHours", WorksheetCellType = CellType.Numeric, Hidden=true},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="costCodeId", WorksheetColumnName="costCodeId", WorksheetCellType = CellType.Numeric, Hidden=true},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="deleted", WorksheetColumnName="deleted", WorksheetCellType = CellType.Boolean, Hidden=true},
            new DataTableToWorksheetMappingDto() { DataTableColumnName="billingCalculationMethodsId", WorksheetColumnName="calculationMethodId", WorksheetCellType = CellType.Numeric, Hidden=true},

	        new DataTableToWorksheetMappingDto() { DataTableColumnName="Updated In Excel", WorksheetColumnName="Updated In Excel", WorksheetCellType = CellType.String, Hidden=true},
        };
            // Each call builds new entry objects, so changing an entry returned here does not
            // touch the list held in DataTableWorksheetMappings, and the reverse holds as well.
            return mappings;
        }
        /// <summary>
        /// Returns the entry whose DataTableColumnName exactly equals the argument, or null when
        /// none does; callers must check for null before reading the result.
        /// </summary>
        public DataTableToWorksheetMappingDto GetMappingByDataColumnName(string dataTableColumnName)
        {
            // List.Find scans in order and stops at the first match, using ordinal, case-sensitive
            // string equality. For example, "baseCost" returns the Base Value entry with
            // CellType.Numeric, while "BaseCost" or null returns null.
            var mapping = DataTableWorksheetMappings.Find(x => x.DataTableColumnName == dataTableColumnName);
            return mapping;
        }
        /// <summary>
        /// Performs the reverse lookup by worksheet column title, returning null when no title
        /// matches exactly.
        /// </summary>
        public DataTableToWorksheetMappingDto GetMappingByWorksheetColumnName(string worksheetTitleColumnName)
        {
            // Matching is by title, not by data name, so "calculationMethodId" finds the hidden
            // billingCalculationMethodsId entry. "Calculation Method" finds the visible
            // calculationMethod entry instead. Case and spacing must match exactly, so
            // "calculation method" returns null.
            var mapping = DataTableWorksheetMappings.Find(x => x.WorksheetColumnName == worksheetTitleColumnName);
            return mapping;
        }
    }
    /// <summary>
    /// A single pairing between a data column and a worksheet column, together with the cell type
    /// and flags that go with it.
    /// </summary>
    public class DataTableToWorksheetMappingDto
    {
        /// <summary>
        /// The key used by GetMappingByDataColumnName; it is compared with exact, case-sensitive
        /// equality.
        /// </summary>
        public string DataTableColumnName { get; set; }
        /// <summary>
        /// The key used by GetMappingByWorksheetColumnName; for the hidden entries it usually
        /// repeats the data column name.
        /// </summary>
        public string WorksheetColumnName { get; set; }
        /// <summary>
        /// An NPOI CellType value; the table here uses only String, Numeric and Boolean.
        /// </summary>
        public CellType WorksheetCellType { get; set; }
        /// <summary>
        /// Defaults to false; in the table only hidden identifier entries set it to true.
        /// </summary>
        public bool RequiredColumn { get; set; }
        /// <summary>
        /// Defaults to false; in the table every hidden entry comes after all the visible ones.
        /// </summary>
        public bool Hidden { get; set; }
    }

    /// <summary>
    /// Carries a rate sheet identifier and three hour counts as plain values; nothing in this code
    /// reads or checks them.
    /// </summary>
    public class RateSheetHeaderDto
    {
        public Guid RateSheetId { get; set; }
        /// <summary>
        /// These are unchecked ints, so zero or negative values are kept exactly as assigned.
        /// </summary>
        public int HoursInDay { get; set; }
        public int HoursInWeek { get; set; }
        public int HoursInMonth { get; set; }
    }
    /// <summary>
    /// Pairs a worksheet column title and cell type with a formula string; no code here builds or
    /// reads these objects.
    /// </summary>
    public class WorksheetFormulaMappingDto
    {
        public string WorksheetColumnName { get; set; }
        public CellType WorksheetCellType { get; set; }
        /// <summary>
        /// Declared with System.String, which is the same type as the string keyword used
        /// elsewhere, so it behaves identically.
        /// </summary>
        public String Formula { get; set; }
    }
}
