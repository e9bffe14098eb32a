/*
 * Builds a SqlDataAdapter that saves rows of a WorkOrderCharges DataTable to dbo.WorkOrderCharges.
 * Generate attaches an INSERT, an UPDATE and a DELETE command, and each fills its parameters from
 * the two private factories. Each parameter's SourceColumn names the DataTable column it reads
 * during the adapter's Update. That step runs the command that matches each row's state, keyed on
 * workOrderChargeId. Unlike the service-task tables, this table has no createdBy or modified
 * columns, so createdOn is the only audit value written.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    public static class WorkOrderChargesDataAdapter
    {
        /// <summary>
        /// Returns fresh command objects on every call, with no SelectCommand and no connection
        /// attached.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete(),
            };
        }

        /// <summary>
        /// Twelve columns are written. workOrderRequiredPartId is one of the ordinary data columns
        /// here, so a charge row carries it alongside workOrderId.
        /// </summary>
        static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[WorkOrderCharges]
                    ([workOrderChargeId]
                    ,[workOrderId]
                    ,[description]
                    ,[qty]
                    ,[cost]
                    ,[costCenterId]
                    ,[costCodeId]
                    ,[serviceClassId]
                    ,[workOrderTaskNumber]
                    ,[workOrderRequiredPartId]
                    ,[createdOn]
                    ,[uomId])
                VALUES
                    (@workOrderChargeId
                    ,@workOrderId
                    ,@description
                    ,@qty
                    ,@cost
                    ,@costCenterId
                    ,@costCodeId
                    ,@serviceClassId
                    ,@workOrderTaskNumber
                    ,@workOrderRequiredPartId
                    ,@createdOn
                    ,@uomId)
                "
            };

            // Named binding means the key can be added before the data columns even though the SQL
            // lists it first only by coincidence. Both sets are required to cover the twelve
            // placeholders.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());

            return cmd;
        }

        /// <summary>
        /// For example, a modified row with workOrderChargeId 5 whose qty went from 2 to 3 sets all
        /// eleven data columns of row 5 from the DataRow. createdOn is among them, so it is
        /// rewritten on every update.
        /// </summary>
        static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[WorkOrderCharges]
                SET
                    [workOrderId] = @workOrderId
                    ,[description] = @description
                    ,[qty] = @qty
                    ,[cost] = @cost
                    ,[costCenterId] = @costCenterId
                    ,[costCodeId] = @costCodeId
                    ,[serviceClassId] = @serviceClassId
                    ,[workOrderTaskNumber] = @workOrderTaskNumber
                    ,[workOrderRequiredPartId] = @workOrderRequiredPartId
                    ,[createdOn] = @createdOn
                    ,[uomId] = @uomId
                WHERE
                    [workOrderChargeId] = @workOrderChargeId
                "
            };

            // The insert and update each need their own parameter instances, which is why these
            // factories are called again instead of reusing the arrays.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());

            return cmd;
        }

        static SqlCommand GenerateDelete()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[WorkOrderCharges]
                WHERE
                    [workOrderChargeId] = @workOrderChargeId
                "
            };
            // Only workOrderChargeId is needed to pick the row to remove.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// Eleven parameters, one per SET column. Any change to the SQL column list needs a
        /// matching entry here, with ParameterName equal to the placeholder and SourceColumn equal
        /// to the DataTable column name.
        /// </summary>
        static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@workOrderId",
                    SourceColumn = "workOrderId"
                },
                new SqlParameter
                {
                    ParameterName = "@description",
                    SourceColumn = "description"
                },
                new SqlParameter
                {
                    ParameterName = "@qty",
                    SourceColumn = "qty"
                },
                new SqlParameter
                {
                    ParameterName = "@cost",
                    SourceColumn = "cost"
                },
                new SqlParameter
                {
                    ParameterName = "@costCenterId",
                    SourceColumn = "costCenterId"
                },
                new SqlParameter
                {
                    ParameterName = "@costCodeId",
                    SourceColumn = "costCodeId"
                },
                new SqlParameter
                {
                    ParameterName = "@serviceClassId",
                    SourceColumn = "serviceClassId"
                },
                new SqlParameter
                {
                    ParameterName = "@workOrderTaskNumber",
                    SourceColumn = "workOrderTaskNumber"
                },
                new SqlParameter
                {
                    ParameterName = "@workOrderRequiredPartId",
                    SourceColumn = "workOrderRequiredPartId"
                },
                new SqlParameter
                {
                    ParameterName = "@createdOn",
                    SourceColumn = "createdOn"
                },
                new SqlParameter
                {
                    ParameterName = "@uomId",
                    SourceColumn = "uomId"
                },
            };
        }

        /// <summary>
        /// The single key parameter is used in the WHERE clause of the update and delete and in the
        /// column list of the insert.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@workOrderChargeId",
                    SourceColumn = "workOrderChargeId"
                },
            };
        }
    }
}
