/*
 * Builds a SqlDataAdapter that saves the rows of a DataTable to the RateSheetLines table by way of
 * insert, update and delete commands. Each parameter names its row column through SourceColumn.
 * When the adapter's Update walks the table, it fills the insert for added rows, the update for
 * modified rows and the delete for deleted rows from those columns, then runs the statement. A
 * line is identified by rateSheetLineId together with orgId. Every call returns new commands with
 * no connection set, so the caller must supply one before saving.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Billing {
    public static class RateSheetLinesDataAdapter {
        /// <summary>
        /// Each call yields an independent adapter with its own command objects, so adapters
        /// returned by separate calls share no state. No SelectCommand is assigned, so the adapter
        /// only writes changes.
        /// </summary>
        public static SqlDataAdapter Generate() {
            return new SqlDataAdapter() {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        /// <summary>
        /// The insert writes 37 columns: the two key columns first, then the 35 columns returned by
        /// DataColumnParams. Adding or removing a column means editing the column list, the VALUES
        /// list and DataColumnParams together, or a placeholder will have no parameter.
        /// </summary>
        private static SqlCommand GenerateInsert() {
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[RateSheetLines]
                    ([rateSheetLineId]
                    ,[orgId]
                    ,[rateSheetId]
                    ,[masterId]
                    ,[entryType]
                    ,[relatedRow]
                    ,[description]
                    ,[baseCost]
                    ,[billingCalculationMethodsId]
                    ,[employeeTypeId]
                    ,[initialCharge]
                    ,[returnCharge]
                    ,[hourlyRate]
                    ,[dailyRate]
                    ,[weeklyRate]
                    ,[monthlyRate]
                    ,[maintenanceRateEnabled]
                    ,[maintenanceRate]
                    ,[maintenanceRatePromoteAt]
                    ,[idleRateEnabled]
                    ,[idleRate]
                    ,[minChargeEnabled]
                    ,[minimumChargeHours]
                    ,[minCharge]
                    ,[maxChargeEnabled]
                    ,[maxCharge]
                    ,[lossChargeEnabled]
                    ,[lossCharge]
                    ,[chargeAccountNo]
                    ,[creditAccountNo]
                    ,[doNotBill]
                    ,[costCodeId]
                    ,[lossChargeDeductFromTotal]
                    ,[maintenanceRateEnabledAtJob]
                    ,[maxChargeEnabledAtJob]
                    ,[deleted]
                    ,[maxPeriodEnabled])
                VALUES
                    (@rateSheetLineId
                    ,@orgId
                    ,@rateSheetId
                    ,@masterId
                    ,@entryType
                    ,@relatedRow
                    ,@description
                    ,@baseCost
                    ,@billingCalculationMethodsId
                    ,@employeeTypeId
                    ,@initialCharge
                    ,@returnCharge
                    ,@hourlyRate
                    ,@dailyRate
                    ,@weeklyRate
                    ,@monthlyRate
                    ,@maintenanceRateEnabled
                    ,@maintenanceRate
                    ,@maintenanceRatePromoteAt
                    ,@idleRateEnabled
                    ,@idleRate
                    ,@minChargeEnabled
                    ,@minimumChargeHours
                    ,@minCharge
                    ,@maxChargeEnabled
                    ,@maxCharge
                    ,@lossChargeEnabled
                    ,@lossCharge
                    ,@chargeAccountNo
                    ,@creditAccountNo
                    ,@doNotBill
                    ,@costCodeId
                    ,@lossChargeDeductFromTotal
                    ,@maintenanceRateEnabledAtJob
                    ,@maxChargeEnabledAtJob
                    ,@deleted
                    ,@maxPeriodEnabled)
                "
            };
            // The key parameters cover the first two placeholders, rateSheetLineId and orgId. The
            // named binding of SqlClient makes the order of the two AddRange calls irrelevant to
            // the SQL.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            // Adds the remaining 35 parameters; 2 + 35 = 37 matches the 37 values being inserted.
            command.Parameters.AddRange(DataColumnParams());
            return command;
        }

        /// <summary>
        /// The update rewrites all 35 non-key columns and keeps the key fixed by matching it in
        /// WHERE. The deleted column is an ordinary data column here, set from the row like any
        /// other, while physically removing a line goes through the DELETE command instead. With
        /// the default SourceVersion of Current, changing rateSheetLineId or orgId in a row makes
        /// the WHERE clause look for the changed key.
        /// </summary>
        private static SqlCommand GenerateUpdate() {
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[RateSheetLines]
                SET
                    [rateSheetId] = @rateSheetId
                    ,[masterId] = @masterId
                    ,[entryType] = @entryType
                    ,[relatedRow] = @relatedRow
                    ,[description] = @description
                    ,[baseCost] = @baseCost
                    ,[billingCalculationMethodsId] = @billingCalculationMethodsId
                    ,[employeeTypeId] = @employeeTypeId
                    ,[initialCharge] = @initialCharge
                    ,[returnCharge] = @returnCharge
                    ,[hourlyRate] = @hourlyRate
                    ,[dailyRate] = @dailyRate
                    ,[weeklyRate] = @weeklyRate
                    ,[monthlyRate] = @monthlyRate
                    ,[maintenanceRateEnabled] = @maintenanceRateEnabled
                    ,[maintenanceRate] = @maintenanceRate
                    ,[maintenanceRatePromoteAt] = @maintenanceRatePromoteAt
                    ,[idleRateEnabled] = @idleRateEnabled
                    ,[idleRate] = @idleRate
                    ,[minChargeEnabled] = @minChargeEnabled
                    ,[minimumChargeHours] = @minimumChargeHours
                    ,[minCharge] = @minCharge
                    ,[maxChargeEnabled] = @maxChargeEnabled
                    ,[maxCharge] = @maxCharge
                    ,[lossChargeEnabled] = @lossChargeEnabled
                    ,[lossCharge] = @lossCharge
                    ,[chargeAccountNo] = @chargeAccountNo
                    ,[creditAccountNo] = @creditAccountNo
                    ,[doNotBill] = @doNotBill
                    ,[costCodeId] = @costCodeId
                    ,[lossChargeDeductFromTotal] = @lossChargeDeductFromTotal
                    ,[maintenanceRateEnabledAtJob] = @maintenanceRateEnabledAtJob
                    ,[maxChargeEnabledAtJob] = @maxChargeEnabledAtJob
                    ,[deleted] = @deleted
                    ,[maxPeriodEnabled] = @maxPeriodEnabled
                WHERE
                    [rateSheetLineId] = @rateSheetLineId
                    AND [orgId] = @orgId
                "
            };
            // The WHERE clause needs the two key values, and SET needs the 35 data values, so both
            // arrays are attached.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());
            return command;
        }

        /// <summary>
        /// Removes a line by its key only, so the statement depends on nothing but rateSheetLineId
        /// and orgId.
        /// </summary>
        private static SqlCommand GenerateDelete() {
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[RateSheetLines]
                WHERE
                    [rateSheetLineId] = @rateSheetLineId
                    AND [orgId] = @orgId
                "
            };
            // Only the key parameters are added, because the DELETE references no other column.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Returns a new array on each call because a SqlParameter can live in only one parameter
        /// collection, and both the insert and the update need these 35 parameters. No SqlDbType or
        /// size is given, so each type is inferred from the value the adapter copies out of the row
        /// column named by SourceColumn.
        /// </summary>
        private static SqlParameter[] DataColumnParams() {
            return new SqlParameter[]{
                new SqlParameter { ParameterName = "@rateSheetId", SourceColumn = "rateSheetId" },
                new SqlParameter { ParameterName = "@masterId", SourceColumn = "masterId" },
                new SqlParameter { ParameterName = "@entryType", SourceColumn = "entryType" },
                new SqlParameter { ParameterName = "@relatedRow", SourceColumn = "relatedRow" },
                new SqlParameter { ParameterName = "@description", SourceColumn = "description" },
                new SqlParameter { ParameterName = "@baseCost", SourceColumn = "baseCost" },
                new SqlParameter { ParameterName = "@billingCalculationMethodsId", SourceColumn = "billingCalculationMethodsId" },
                new SqlParameter { ParameterName = "@employeeTypeId", SourceColumn = "employeeTypeId" },
                new SqlParameter { ParameterName = "@initialCharge", SourceColumn = "initialCharge" },
                new SqlParameter { ParameterName = "@returnCharge", SourceColumn = "returnCharge" },
                new SqlParameter { ParameterName = "@hourlyRate", SourceColumn = "hourlyRate" },
                new SqlParameter { ParameterName = "@dailyRate", SourceColumn = "dailyRate" },
                new SqlParameter { ParameterName = "@weeklyRate", SourceColumn = "weeklyRate" },
                new SqlParameter { ParameterName = "@monthlyRate", SourceColumn = "monthlyRate" },
                new SqlParameter { ParameterName = "@maintenanceRateEnabled", SourceColumn = "maintenanceRateEnabled" },
                new SqlParameter { ParameterName = "@maintenanceRate", SourceColumn = "maintenanceRate" },
                new SqlParameter { ParameterName = "@maintenanceRatePromoteAt", SourceColumn = "maintenanceRatePromoteAt" },
                new SqlParameter { ParameterName = "@idleRateEnabled", SourceColumn = "idleRateEnabled" },
                new SqlParameter { ParameterName = "@idleRate", SourceColumn = "idleRate" },
                new SqlParameter { ParameterName = "@minChargeEnabled", SourceColumn = "minChargeEnabled" },
                new SqlParameter { ParameterName = "@minimumChargeHours", SourceColumn = "minimumChargeHours" },
                new SqlParameter { ParameterName = "@minCharge", SourceColumn = "minCharge" },
                new SqlParameter { ParameterName = "@maxChargeEnabled", SourceColumn = "maxChargeEnabled" },
                new SqlParameter { ParameterName = "@maxCharge", SourceColumn = "maxCharge" },
                new SqlParameter { ParameterName = "@lossChargeEnabled", SourceColumn = "lossChargeEnabled" },
                new SqlParameter { ParameterName = "@lossCharge", SourceColumn = "lossCharge" },
                new SqlParameter { ParameterName = "@chargeAccountNo", SourceColumn = "chargeAccountNo" },
                new SqlParameter { ParameterName = "@creditAccountNo", SourceColumn = "creditAccountNo" },
                new SqlParameter { ParameterName = "@doNotBill", SourceColumn = "doNotBill" },
                new SqlParameter { ParameterName = "@costCodeId", SourceColumn = "costCodeId" },
                new SqlParameter { ParameterName = "@lossChargeDeductFromTotal", SourceColumn = "lossChargeDeductFromTotal" },
                new SqlParameter { ParameterName = "@maintenanceRateEnabledAtJob", SourceColumn = "maintenanceRateEnabledAtJob" },
                new SqlParameter { ParameterName = "@maxChargeEnabledAtJob", SourceColumn = "maxChargeEnabledAtJob" },
                new SqlParameter { ParameterName = "@deleted", SourceColumn = "deleted" },
                new SqlParameter { ParameterName = "@maxPeriodEnabled", SourceColumn = "maxPeriodEnabled" }
            };
        }

        /// <summary>
        /// The two-column key used by all three commands, built anew per call so that every command
        /// gets its own instances. The DataTable being saved needs columns named exactly
        /// rateSheetLineId and orgId.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams() {
            return new SqlParameter[]{
                new SqlParameter { ParameterName = "@rateSheetLineId", SourceColumn = "rateSheetLineId" },
                new SqlParameter { ParameterName = "@orgId", SourceColumn = "orgId" }
            };
        }
    }
}
