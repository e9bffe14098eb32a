/*
 * Saves the changes in a customer DataTable to [dbo].[Customers] through a SqlDataAdapter that
 * holds an insert command and an update command. A row is identified by customerId together with
 * organizationId. Those parameters come from one helper, and the twenty contact, address, audit
 * and flag columns come from another. Every parameter reads its value from the DataTable column
 * named in SourceColumn, so the table's column names must match the model member names that nameof
 * produces. Update then sends one INSERT per added row and one UPDATE per modified row.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GARMEVIO.Library.Data.Model;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists {
    #region Customers

    public static class CustomersDataAdapter {

        /// <summary>
        /// The adapter is created with no connection and no SelectCommand, so it serves only to
        /// write changes. The caller must set a connection on each command before calling Update.
        /// </summary>
        public static SqlDataAdapter Generate() => new SqlDataAdapter {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate()
        };

        static SqlCommand GenerateInsert() {
            // The INSERT lists 22 columns: the 2 key columns followed by the 20 data columns. That
            // matches the parameters added below, so a column added here needs a matching
            // parameter in DataColumnParams or the statement fails for lack of a value.
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[Customers]
                    ([customerId]
                    ,[organizationId]
                    ,[customerNumber]
                    ,[name]
                    ,[customerContact]
                    ,[address]
                    ,[address2]
                    ,[city]
                    ,[state]
                    ,[zip]
                    ,[country]
                    ,[phone]
                    ,[phone2]
                    ,[notes]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@customerId
                    ,@organizationId
                    ,@customerNumber
                    ,@name
                    ,@customerContact
                    ,@address
                    ,@address2
                    ,@city
                    ,@state
                    ,@zip
                    ,@country
                    ,@phone
                    ,@phone2
                    ,@notes
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@deleted
                    ,@inactive)
                "
            };

            // Each helper call makes new SqlParameter objects because one instance cannot belong
            // to two commands' collections. Parameter order does not matter, since SqlClient
            // matches parameters by name.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateUpdate() {
            // Every non-key column is overwritten from the row's current values, including
            // createdById, createdBy and createdOn. Address fields left as DBNull in the row are
            // stored as NULL. The WHERE clause needs both customerId and organizationId. If no
            // stored row has that pair, zero rows are affected and Update raises a
            // DBConcurrencyException by default.
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[Customers]
                SET
                    [customerNumber] = @customerNumber
                    ,[name] = @name
                    ,[customerContact] = @customerContact
                    ,[address] = @address
                    ,[address2] = @address2
                    ,[city] = @city
                    ,[state] = @state
                    ,[zip] = @zip
                    ,[country] = @country
                    ,[phone] = @phone
                    ,[phone2] = @phone2
                    ,[notes] = @notes
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [customerId] = @customerId
                    AND [organizationId] = @organizationId
                "
            };

            // The key parameters are bound only in the WHERE clause, so neither customerId nor
            // organizationId can be changed through this command.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateDelete() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[Customers]
                WHERE
                    [customerId] = @customerId
                    AND [organizationId] = @organizationId
                "
            };

            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// No SqlDbType or size is set on these parameters, so SqlClient infers the type and length
        /// from each value taken from the row. The stored column types and lengths still decide
        /// whether a long string is accepted.
        /// </summary>
        static SqlParameter[] DataColumnParams() => new[] {
                new SqlParameter { ParameterName = "@customerNumber", SourceColumn = nameof(Customer.customerNumber) }
                ,new SqlParameter { ParameterName = "@name", SourceColumn = nameof(Customer.name) }
                ,new SqlParameter { ParameterName = "@customerContact", SourceColumn = nameof(Customer.customerContact) }
                ,new SqlParameter { ParameterName = "@address", SourceColumn = nameof(Customer.address) }
                ,new SqlParameter { ParameterName = "@address2", SourceColumn = nameof(Customer.address2) }
                ,new SqlParameter { ParameterName = "@city", SourceColumn = nameof(Customer.city) }
                ,new SqlParameter { ParameterName = "@state", SourceColumn = nameof(Customer.state) }
                ,new SqlParameter { ParameterName = "@zip", SourceColumn = nameof(Customer.zip) }
                ,new SqlParameter { ParameterName = "@country", SourceColumn = nameof(Customer.country) }
                ,new SqlParameter { ParameterName = "@phone", SourceColumn = nameof(Customer.phone) }
                ,new SqlParameter { ParameterName = "@phone2", SourceColumn = nameof(Customer.phone2) }
                ,new SqlParameter { ParameterName = "@notes", SourceColumn = nameof(Customer.notes) }
                ,new SqlParameter { ParameterName = "@createdById", SourceColumn = nameof(Customer.createdById) }
                ,new SqlParameter { ParameterName = "@createdBy", SourceColumn = nameof(Customer.createdBy) }
                ,new SqlParameter { ParameterName = "@createdOn", SourceColumn = nameof(Customer.createdOn) }
                ,new SqlParameter { ParameterName = "@modifiedById", SourceColumn = nameof(Customer.modifiedById) }
                ,new SqlParameter { ParameterName = "@modifiedBy", SourceColumn = nameof(Customer.modifiedBy) }
                ,new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = nameof(Customer.modifiedOn) }
                ,new SqlParameter { ParameterName = "@deleted", SourceColumn = nameof(Customer.deleted) }
                ,new SqlParameter { ParameterName = "@inactive", SourceColumn = nameof(Customer.inactive) }
            };

        /// <summary>
        /// The composite key is shared by both statements. Keeping it apart from the data
        /// parameters lets the UPDATE use it in the WHERE clause without adding it to the SET list.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams() => new[] {
                new SqlParameter { ParameterName = "@customerId", SourceColumn = nameof(Customer.customerId) }
                ,new SqlParameter { ParameterName = "@organizationId", SourceColumn = nameof(Customer.organizationId) }
            };

    }

    #endregion Customers


}
