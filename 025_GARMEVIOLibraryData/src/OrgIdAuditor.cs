/*
 * Wraps another IDatabase. Every command in a batch is passed to CommandTextOrgIdAuditor, by its
 * AnsiSql, before the wrapped database receives any of them.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Library.Data {
    public class OrgIdAuditor : IDatabase {
        private readonly IDatabase _database;

        public OrgIdAuditor(IDatabase database) {
            _database = database;
        }

        public string DbName => _database.DbName;
        public List<DatabaseResult> Execute(string partitionId, List<DatabaseCommand> commands, IsolationLevel? isolationLevel = null) {
            AuditCommands(commands);
            return _database.Execute(partitionId, commands, isolationLevel);
        }

        private static void AuditCommands(List<DatabaseCommand> commands) {
            foreach (var command in commands) {
                CommandTextOrgIdAuditor.Audit(command.AnsiSql);
            }
        }
    }
}
