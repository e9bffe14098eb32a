/*
 * Creates new copies from a list of DataTables and returns nothing.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IDataCopier
    {
        void CreateNewCopies(List<DataTable> tables);
    }
}
