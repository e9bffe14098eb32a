/*
 * Core database abstraction: a named database that runs a batch of commands in one partition under
 * an optional isolation level. The extension methods read results[0] as the first command's
 * result, so they rely on results coming back in batch order; ISqlRenderer supplies the SQL text
 * that Save uses.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Library.Database
{
    public interface IDatabase
    {
        string DbName { get; }
        List<DatabaseResult> Execute(string partitionId, List<DatabaseCommand> commands, IsolationLevel? isolationLevel = null);
    }

    public interface ISqlDatabase : IDatabase
    {
        ISqlRenderer SqlRenderer { get; }
    }

    public interface ISqlRenderer
    {
        string RenderContains(string tableName, string pkColName);
        string RenderInsert(string tableName, Dictionary<string, object> data);
        string RenderUpdate(string partitionId, string tableName, string pkColName, Dictionary<string, object> data);
    }
}
