/*
 * Exercises the SQL command builders, the org-id audit, the static table adapters, the
 * dotted-column mapper, Excel export and the transaction scope without reading any server's
 * answer. The builder tests check the generated SQL text and parameter values directly. The audit
 * tests wrap a NullDatabase so that only the audit itself can throw. The adapter tests check the
 * commands each adapter is given. The tests that take NoServer assert only that a call throws or
 * logs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using GARMEVIO.Core.Data.Sql;
using GARMEVIO.Library.Data;
using GARMEVIO.Library.Data.Mapping;
using GARMEVIO.Library.Data.StaticDataAdapter;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Logging;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Libraries.Tests
{
    public class DataTests
    {
        /// <summary>
        /// A loopback data source on port 1, in SQL Server's host,port form. The tests that use it
        /// look only at the exception or the log entry a call leaves behind.
        /// </summary>
        private const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=tools;User ID=u;Password=p";

        /// <summary>
        /// Target types for NestedMapper: the "Address.City" column fills Customer.Address.City.
        /// </summary>
        public class Address { public string City { get; set; } }
        public class Customer { public string Name { get; set; } public Address Address { get; set; } }

        [Fact]
        public void CommandBuilderWrapsThePageInRowNumbers()
        {
            // Page 3 at 20 rows per page gives start = (3 - 1) * 20 = 40 and end = 3 * 20 = 60.
            // The lower-case "desc" is rendered as DESC in the ORDER BY.
            var cmd = new CommandBuilder()
                .CommandText("SELECT * FROM Tools WHERE orgId = @orgId")
                .AddParam("orgId", "org1")
                .PageBy("name", "desc")
                .PageNumber(3, 20)
                .Create();

            Assert.Contains("ROW_NUMBER() OVER ( ORDER BY name DESC )", cmd.CommandText);
            Assert.Contains("( SELECT * FROM Tools WHERE orgId = @orgId )", cmd.CommandText);
            Assert.Equal(40, cmd.Parameters["start"].Value);
            Assert.Equal(60, cmd.Parameters["end"].Value);
        }

        [Fact]
        public void CommandBuilderRefusesPagingWithoutAPage()
        {
            // A page number of 0 is refused as soon as it is set. PageBy without any PageNumber is
            // refused only when Create runs.
            Assert.Throws<ArgumentOutOfRangeException>(() => new CommandBuilder().PageNumber(0, 20));
            Assert.Throws<InvalidOperationException>(() => new CommandBuilder().CommandText("SELECT 1").PageBy("name", "asc").Create());
        }

        [Fact]
        public void UpdateBuilderSetsEveryColumnButTheKeyAndPassesTheAudit()
        {
            // toolId is the key column; the null notes value must reach the command as
            // DBNull.Value.
            var data = new Dictionary<string, object> { { "toolId", Guid.NewGuid() }, { "name", "Drill" }, { "notes", null } };

            var cmd = UpdateBuilder.Build(ObsoleteSqlServer.NoPartitionId, "dbo.Tools", "toolId", data);
            var audited = new OrgIdAuditor(new NullDatabase());

            Assert.StartsWith("UPDATE [dbo].[Tools] SET", cmd.CommandText);
            Assert.Contains("[name] = @name,", cmd.CommandText);
            // The key column must not appear among the comma-separated SET assignments.
            Assert.DoesNotContain("[toolId] = @toolId,", cmd.CommandText);
            Assert.Equal(DBNull.Value, cmd.Parameters["notes"].Value);
            // No assertion follows, so the test fails only if the auditor refuses the update
            // command.
            audited.Execute("org1", new List<DatabaseCommand> { cmd.ToDatabaseCommand(true) });
        }

        [Fact]
        public void CommandsWithoutAnOrgIdAreStoppedBeforeTheServer()
        {
            var audited = new OrgIdAuditor(new NullDatabase());
            // Only the first text names an org id column; the auditor tells the two commands apart
            // by that.
            var scoped = new DatabaseCommandBuilder().CommandText("SELECT name FROM Tools t WHERE t.orgId = @orgId").CreateRead();
            var unscoped = new DatabaseCommandBuilder().CommandText("SELECT name FROM Tools").CreateRead();
            var server = new ObsoleteSqlServer(NoServer, enforceTennancyConstraints: true);

            audited.Execute("org1", new List<DatabaseCommand> { scoped });
            // The whole batch is refused even though its first command passes alone. Assert.Throws
            // matches the exact type, so the error must be a plain Exception.
            var ex = Assert.Throws<Exception>(() => audited.Execute("org1", new List<DatabaseCommand> { scoped, unscoped }));
            Assert.StartsWith("No org Id specified", ex.Message);
            // With tenancy constraints on, a delete with no org id must fail with a plain
            // Exception. Because the match is on the exact type, a connection failure of another
            // exception type would fail this test.
            Assert.Throws<Exception>(() => server.GetValue("org1", new CommandBuilder().CommandText("delete from Tools").Create()));
        }

        [Fact]
        public void AdapterFactoryBuildsKeyedCommandsAndRefusesUnknownTables()
        {
            var calendar = StaticDataAdapterFactory.GetAdapterForTable("Calendar");
            var log = new MemoryLog();

            // Parameters is a non-generic collection, hence the cast. The Calendar delete takes
            // exactly @recordId then @orgId, in that order.
            Assert.Equal(new[] { "@recordId", "@orgId" }, calendar.DeleteCommand.Parameters.Cast<System.Data.SqlClient.SqlParameter>().Select(p => p.ParameterName));
            Assert.Equal("calendarInfo", calendar.UpdateCommand.Parameters["@calendarInfo"].SourceColumn);
            // The Manufacturers adapter is given no delete command at all.
            Assert.Null(StaticDataAdapterFactory.GetAdapterForTable("Manufacturers").DeleteCommand);
            // Updating a table named "items" is refused and leaves exactly one log entry (checked
            // below).
            Assert.Throws<ArgumentOutOfRangeException>(() => new DynamicAdapter(NoServer, log).Update(new DataTable("items")));
            Assert.Equal(1, log.GetCount());
        }

        [Fact]
        public void NestedMapperBuildsObjectsFromDottedColumns()
        {
            // Columns added by name alone are string-typed.
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Address.City");
            table.Rows.Add("Acme", "Oslo");
            table.Rows.Add("Bolt", DBNull.Value);

            var mapper = new NestedMapper(typeof(Customer));
            var acme = (Customer)mapper.GetData(table.Rows[0]);
            var bolt = (Customer)mapper.GetData(table.Rows[1]);

            Assert.Equal("Oslo", acme.Address.City);
            Assert.Equal("Bolt", bolt.Name);
            // A row whose only Address column is DBNull yields a null Address, not an empty one.
            Assert.Null(bolt.Address);
        }

        [Fact]
        public void DataSetIsWrittenAsAnExcelSheet()
        {
            var ds = new DataSet();
            // Each tuple gives a column's name, type and value.
            ds.AddTable("Tools", new List<Tuple<string, Type, object>> { Tuple.Create("name", typeof(string), (object)"Drill"), Tuple.Create("qty", typeof(int), (object)4) });
            var stream = new MemoryStream();

            // The header list replaces the column names "name" and "qty" in the sheet's first row.
            ds.WriteToExcelStream(stream, new List<string> { "Name", "Qty" }, "Tools");

            // Reading from a new stream over the written bytes starts at position 0, wherever the
            // write left the original stream.
            var sheet = new XSSFWorkbook(new MemoryStream(stream.ToArray())).GetSheet("Tools");
            Assert.Equal("Name", sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("Drill", sheet.GetRow(1).GetCell(0).StringCellValue);
            // The int column comes back as the text cell "4".
            Assert.Equal("4", sheet.GetRow(1).GetCell(1).StringCellValue);
        }

        [Fact]
        public void TransactionScopeCannotBeDisposedTwice()
        {
            var scope = new TWTransactionScope();
            scope.Complete();
            scope.Dispose();

            // A second Dispose throws rather than doing nothing.
            Assert.Throws<ObjectDisposedException>(() => scope.Dispose());
        }
    }
}
