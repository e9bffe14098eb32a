/*
 * Pairs data table columns with worksheet columns and looks up a pairing in either direction, by
 * data column name or by worksheet title column name.
 */
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings
{
    public interface IDataTableToWorksheetMapping
    {
        List<DataTableToWorksheetMappingDto> DataTableWorksheetMappings { get; set; }

        DataTableToWorksheetMappingDto GetMappingByDataColumnName(string dataTableColumnName);

        DataTableToWorksheetMappingDto GetMappingByWorksheetColumnName(string worksheetTitleColumnName);
    }
}
