/*
 * Reads DataSourceExport records one page at a time.
 */
using System.Collections.Generic;

namespace GARMEVIO.Datasource.Contracts
{
    public interface IDataSourceExportService
    {
        /// <summary>
        /// The limit and offset arguments select one window of records per call.
        /// </summary>
        List<DataSourceExport> GetDataSourceRecords(int limit, int offset);  
    }
}
