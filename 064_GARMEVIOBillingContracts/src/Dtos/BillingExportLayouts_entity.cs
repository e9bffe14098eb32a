/*
 * Describes a saved export layout as a parent ExportLayoutDto holding four child lists: output
 * columns, file name pieces, cost centers and rate sheet entry types. Each child carries an
 * ExportLayoutId that refers back to its parent layout.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    [TWExport]
    public class ExportLayoutDto
    {
        public Guid? RecordId;
        public string OrgId;
        public string Name;
        public string Description;
        public int BillingExportTypeId;
        public bool DefaultLayout;
        public bool IncludeHeaderLabels;
        public bool DeleteFromHold;
        /// <summary>
        /// These list fields are reference types with no initializer, so they stay null until
        /// filled and need a null check before iterating.
        /// </summary>
        public List<ExportLayoutColumnDto> Columns;
        public List<ExportLayoutFilenameDto> Filenames;
        public List<ExportLayoutCostCenterDto> CostCenters;
        public List<ExportLayoutRateSheetDto> RateSheetEntryTypes;
    }

    public class ExportLayoutColumnDto
    {
        public Guid? RecordId;
        public Guid? ExportLayoutId;
        public string ExportColumn;
        public string ColumnTitle;
        public bool ColumnActive;
        public int? ColumnErrorMessage;
        public int ColumnSequence;
    }

    public class ExportLayoutFilenameDto
    {
        public Guid? RecordId;
        public Guid? ExportLayoutId;
        public string FilenameField;
        public int FilenameFieldSequence;
        public string FilenameFieldData;
    }

    public class ExportLayoutCostCenterDto
    {
        public Guid? RecordId;
        public Guid? ExportLayoutId;
        public Guid? CostCenterId;
    }

    public class ExportLayoutRateSheetDto
    {
        public Guid? RecordId;
        public Guid? ExportLayoutId;
        public int? RateSheetEntryTypeId;
    }
}
