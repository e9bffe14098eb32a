/*
 * Builds a SqlDataAdapter for dbo.WorkOrderTransfers, whose rows link a workOrderId to a
 * transferId under their own workOrderTransferHistoryId. The adapter returned by Generate carries
 * only an insert command, so its Update writes Added rows. Parameter values come from the DataRow
 * columns named by each SourceColumn.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    public static class WorkOrderTransfersDataAdapter
    {
        #region Methods

        /// <summary>
        /// Returns a new adapter on each call; the caller attaches a connection to its
        /// InsertCommand before calling Update.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
            };
        }

        #endregion Methods

        #region Private

        /// <summary>
        /// Inserts all three columns and takes workOrderTransferHistoryId from the row itself, so
        /// the row must carry that id before saving; no organizationId column is involved.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[WorkOrderTransfers]
                    ([workOrderTransferHistoryId]
                    ,[workOrderId]
                    ,[transferId])
                VALUES
                    (@workOrderTransferHistoryId
                    ,@workOrderId
                    ,@transferId)
                "
            };

            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());
            sqlCommand.Parameters.AddRange(DataColumnParams());

            return sqlCommand;
        }

        private static SqlCommand GenerateUpdate()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[WorkOrderTransfers]
                SET
                    [workOrderId] = @workOrderId
                    ,[transferId] = @transferId
                WHERE
                    [workOrderTransferHistoryId] = @workOrderTransferHistoryId
                "
            };

            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());
            sqlCommand.Parameters.AddRange(DataColumnParams());

            return sqlCommand;
        }

        private static SqlCommand GenerateDelete()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[WorkOrderTransfers]
                WHERE
                    [workOrderTransferHistoryId] = @workOrderTransferHistoryId
                "
            };

            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// Built anew on each call because a SqlParameter can be held by only one command's
        /// collection at a time.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName="@workOrderId", SourceColumn="workOrderId" },
                new SqlParameter() { ParameterName="@transferId", SourceColumn="transferId" }
            };
        }

        /// <summary>
        /// Holds the single key column; it is added before the data parameters, but binding is by
        /// name, so the order has no effect.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName="@workOrderTransferHistoryId", SourceColumn="workOrderTransferHistoryId" }
            };
        }
        #endregion Private
    }
}
