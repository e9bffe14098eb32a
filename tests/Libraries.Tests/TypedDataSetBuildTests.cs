/*
 * Checks that the dsBuildCheck schema yields a typed DataSet: a Tools row added with a null
 * description is found by key 7, reports that description as null, and exposes toolIdColumn
 * publicly.
 */
using Libraries.Tests.Schemas;
using Xunit;

namespace Libraries.Tests
{
    public class TypedDataSetBuildTests
    {
        [Fact]
        public void SchemaIsBuiltIntoATypedDataSetWithPublicColumns()
        {
            var ds = new dsBuildCheck();
            ds.Tools.AddToolsRow(7, null);

            var row = ds.Tools.FindBytoolId(7);

            Assert.True(row.IsdescriptionNull());
            Assert.Equal("toolId", ds.Tools.toolIdColumn.ColumnName);
        }
    }
}
