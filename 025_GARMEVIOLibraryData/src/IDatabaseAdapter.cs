/*
 * Contract for executing a batch of database commands and fetching one command's result set as a
 * DataTable.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace GARMEVIO.Library.Data {
    interface IDatabaseAdapter {
        IEnumerable<int> Execute(IEnumerable<DbCommand> commands);

        DataTable Fetch(DbCommand command);
    }
}
