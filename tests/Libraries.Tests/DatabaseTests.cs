/*
 * Runs the ISqlDatabase helpers Save, GetValue and GetList, which RecordingDatabase does not
 * define itself, against a fake. The fake records every command in order and answers each read
 * from a queue of tables. The assertions read back the recorded SQL text and parameters. The SQL
 * text is produced by the fake's own render methods, so the expected strings are fixed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Library.Database;
using Xunit;

namespace Libraries.Tests
{
    public class DatabaseTests
    {
        /// <summary>Records each batch and answers reads from a queue of tables, as a server would.</summary>
        private class RecordingDatabase : ISqlDatabase, ISqlRenderer
        {
            /// <summary>
            /// Commands accumulate across calls, so a test can index them in the order they were
            /// sent.
            /// </summary>
            public readonly List<DatabaseCommand> Commands = new List<DatabaseCommand>();
            /// <summary>
            /// Each read takes the next queued table. When the queue is empty a read gets an empty
            /// table, which the helpers see as no row.
            /// </summary>
            public readonly Queue<DataTable> Answers = new Queue<DataTable>();
            public string DbName => "tools";
            /// <summary>
            /// Returning itself makes the render methods below supply the exact SQL that the tests
            /// compare.
            /// </summary>
            public ISqlRenderer SqlRenderer => this;

            public List<DatabaseResult> Execute(string partitionId, List<DatabaseCommand> commands, IsolationLevel? isolationLevel = null)
            {
                Commands.AddRange(commands);
                // Writes never consume an answer; only reads dequeue.
                return commands.Select(c => c.PerformsWrites
                    ? new DatabaseResult(1, new DataTable())
                    : new DatabaseResult(0, Answers.Count > 0 ? Answers.Dequeue() : new DataTable())).ToList();
            }

            public string RenderContains(string tableName, string pkColName) => $"SELECT 1 FROM {tableName} WHERE {pkColName} = @id";
            /// <summary>
            /// Columns are listed in the order of the data's keys, so the test at 307 expects
            /// "toolId,name".
            /// </summary>
            public string RenderInsert(string tableName, Dictionary<string, object> data) => $"INSERT {tableName} ({string.Join(",", data.Keys)})";
            public string RenderUpdate(string partitionId, string tableName, string pkColName, Dictionary<string, object> data) => $"UPDATE {tableName} WHERE {pkColName} = @{pkColName}";
        }

        public class Tool
        {
            public Guid toolId { get; set; }
            public string name { get; set; }
        }

        private static DataTable OneValue(object value)
        {
            var t = new DataTable();
            // An object column can hold either an int or DBNull.Value.
            t.Columns.Add("v", typeof(object));
            t.Rows.Add(value);
            return t;
        }

        [Fact]
        public void BuilderCarriesParametersNullsAndPaging()
        {
            // The null deleted value keeps its Bit type while its value becomes DBNull.Value
            // (asserted below). CreateRead marks the command as not writing.
            var cmd = new DatabaseCommandBuilder()
                .CommandText("SELECT * FROM Tools WHERE orgId = @orgId")
                .AddParam("orgId", "org1")
                .AddParam("deleted", null, DatabaseParameterType.Bit)
                .PageBy("name", DatabaseSortDirection.DESC)
                .PageNumber(2, 50)
                .CreateRead();

            Assert.False(cmd.PerformsWrites);
            Assert.Equal(DBNull.Value, cmd.Parameters[1].Value);
            Assert.Equal(DatabaseParameterType.Bit, cmd.Parameters[1].ParameterType);
            Assert.Equal(2, cmd.Paging.Page);
            Assert.Equal("name", cmd.Paging.PageBy.Single().Column);
        }

        [Fact]
        public void SaveUpdatesAnExistingRowAndInsertsANewOne()
        {
            var db = new RecordingDatabase();
            var tool = new Tool { toolId = Guid.NewGuid(), name = "Drill" };

            // Only one answer is queued. The first Save's existence check gets a row and so sends
            // UPDATE. The second check finds the queue empty, gets no row and sends INSERT.
            db.Answers.Enqueue(OneValue(1));
            db.Save("org1", "Tools", "toolId", tool);
            db.Save("org1", "Tools", "toolId", tool);

            var sql = db.Commands.Select(c => c.AnsiSql).ToArray();
            Assert.Equal(new[] { "SELECT 1 FROM Tools WHERE toolId = @id", "UPDATE Tools WHERE toolId = @toolId",
                                 "SELECT 1 FROM Tools WHERE toolId = @id", "INSERT Tools (toolId,name)" }, sql);
            // The existence check carries the key value as its @id parameter.
            Assert.Equal(tool.toolId, db.Commands[0].Parameters.Single(p => p.Name == "id").Value);
            Assert.Equal("Drill", db.Commands[3].Parameters.Single(p => p.Name == "name").Value);
            Assert.True(db.Commands[3].PerformsWrites);
        }

        [Fact]
        public void GetValueReadsNullAndThrowsOnNoRow()
        {
            var db = new RecordingDatabase();
            var cmd = new DatabaseCommandBuilder().CommandText("SELECT name FROM Tools WHERE orgId = @orgId").CreateRead();

            // The first read gets a DBNull cell and returns null. The second finds the queue
            // empty, gets no row and throws SqlNoResultException. A whitespace-only partition id
            // is refused with ArgumentException.
            db.Answers.Enqueue(OneValue(DBNull.Value));
            Assert.Null(db.GetValue("org1", cmd));
            Assert.Throws<SqlNoResultException>(() => db.GetValue("org1", cmd));
            Assert.Throws<ArgumentException>(() => db.GetValue(" ", cmd));
        }

        [Fact]
        public void GetListMapsColumnsOntoProperties()
        {
            var db = new RecordingDatabase();
            var table = new DataTable();
            // The column names match Tool's lower-case property names, which is what the mapping
            // relies on.
            table.Columns.Add("toolId", typeof(Guid));
            table.Columns.Add("name", typeof(string));
            var id = Guid.NewGuid();
            table.Rows.Add(id, "Saw");
            db.Answers.Enqueue(table);

            var tools = db.GetList<Tool>("org1", new DatabaseCommandBuilder().CommandText("SELECT toolId, name FROM Tools WHERE orgId = @orgId").CreateRead());

            Assert.Equal(id, tools.Single().toolId);
            Assert.Equal("Saw", tools.Single().name);
        }
    }
}
