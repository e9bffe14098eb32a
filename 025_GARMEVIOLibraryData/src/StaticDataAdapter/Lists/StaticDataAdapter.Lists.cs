/*
 * Writes rows held in DataTables back to four SQL Server tables by building a SqlDataAdapter for
 * each table. Each static class repeats one pattern: Generate assembles an adapter from
 * GenerateInsert and GenerateUpdate, and each of those creates a text SqlCommand and fills its
 * parameters from PrimaryKeyColumnParams and DataColumnParams. Parameters are bound through
 * SourceColumn, so when SqlDataAdapter.Update runs, an Added row goes through the INSERT and a
 * Modified row through the UPDATE, with values read from the like-named columns of that row. Every
 * table is keyed on an entity id paired with organizationId. The classes hold no state, and every
 * call returns new objects.
 */
namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{

    /// <summary>
    /// Targets [dbo].[ServiceClasses]. The class has no fields, so two adapters returned by
    /// Generate share no command or parameter objects and can be used on different connections or
    /// threads independently.
    /// </summary>
    public static class ServiceClassesDataAdapter
    {
        /// <summary>
        /// Returns an adapter that can only push changes: no SelectCommand is set, so Fill cannot
        /// be used with it, and no DeleteCommand is set, so Update throws InvalidOperationException
        /// if the table it is given holds rows in the Deleted state. The commands are created
        /// without a Connection, so the caller must assign one (and a transaction, if used) to
        /// InsertCommand and UpdateCommand before calling Update.
        /// </summary>
        public static System.Data.SqlClient.SqlDataAdapter Generate()
        {
            // The adapter picks the command from each row's RowState: Added rows run
            // InsertCommand, Modified rows run UpdateCommand, and Unchanged rows are skipped. With
            // the adapter's default settings, AcceptChanges is called on each row that succeeds,
            // so running Update twice on the same table does not send the same row twice.
            return new System.Data.SqlClient.SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        /// <summary>
        /// Sends every column, key included, explicitly, so serviceClassId and organizationId must
        /// already be set in the DataRow before Update; nothing generated by the database is read
        /// back into the row by this command.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateInsert()
        {
            // Placeholders are matched to parameters by name, not by position, so the order of the
            // two AddRange calls below does not need to follow the VALUES list.
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[ServiceClasses]
                    ([serviceClassId]
                    ,[organizationId]
                    ,[serviceClassNumber]
                    ,[description]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@serviceClassId
                    ,@organizationId
                    ,@serviceClassNumber
                    ,@description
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
            // PrimaryKeyColumnParams is called again here instead of sharing one array across
            // commands because a SqlParameter can belong to only one SqlParameterCollection;
            // adding the same instance to a second command throws ArgumentException.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            // Together with the key parameters this must cover every @ name in the INSERT text; a
            // placeholder left without a matching parameter makes SQL Server reject the statement
            // because the variable is not declared.
            c.Parameters.AddRange(DataColumnParams());
            return c;
        }

        /// <summary>
        /// The SET list rewrites every non-key column, including createdById, createdBy and
        /// createdOn, so the DataRow must still hold its original creation values or they are
        /// replaced in the table. The key columns are only used to find the row, never changed.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateUpdate()
        {
            // The row is found by the two key columns alone. If the UPDATE affects zero rows, for
            // example because the row was removed in the database, SqlDataAdapter.Update raises
            // DBConcurrencyException unless ContinueUpdateOnError is set.
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[ServiceClasses]
                SET
                    [serviceClassNumber] = @serviceClassNumber
                    ,[description] = @description
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [serviceClassId] = @serviceClassId
                    AND [organizationId] = @organizationId
                "
        };
            // These feed the WHERE clause. SourceVersion is left at its default of Current, so the
            // key values used are the row's current ones; a row whose serviceClassId was edited in
            // the DataTable is looked up by the new value.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            c.Parameters.AddRange(DataColumnParams());
            return c;
        }

        /// <summary>
        /// Builds a DELETE that removes the single row whose serviceClassId and organizationId both
        /// match; the key parameters are read from the row in the same way as for the other
        /// commands.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateDelete()
        {
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[ServiceClasses]
                WHERE
                    [serviceClassId] = @serviceClassId
                    AND [organizationId] = @organizationId
                "
            };
            // The statement references only the two key columns, so only the key parameters are
            // attached.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            return c;
        }

        /// <summary>
        /// Each entry sets only a name and a source column, with no SqlDbType or Size, so SqlClient
        /// infers the type from each value at execution time: a string in description goes as
        /// NVarChar sized to its length, and a DateTime in createdOn goes as DateTime. A
        /// DBNull.Value in the row is sent as SQL NULL.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] DataColumnParams()
        {
            return new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter()
            {
                // ParameterName must match the @ placeholder in the command text exactly, and
                // SourceColumn must match the DataTable column name after any table mappings on
                // the adapter, since that is where the value for each row is read from.
                ParameterName = "@serviceClassNumber",
                SourceColumn = "serviceClassNumber"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@description",
                SourceColumn = "description"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdById",
                SourceColumn = "createdById"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdBy",
                SourceColumn = "createdBy"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdOn",
                SourceColumn = "createdOn"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedById",
                SourceColumn = "modifiedById"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedBy",
                SourceColumn = "modifiedBy"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedOn",
                SourceColumn = "modifiedOn"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@deleted",
                SourceColumn = "deleted"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@inactive",
                SourceColumn = "inactive"
            }
            };
        }

        /// <summary>
        /// Builds the composite key shared by the INSERT, UPDATE and DELETE statements. It returns
        /// new instances on every call for the same reason noted where the insert command's
        /// parameters are added.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] PrimaryKeyColumnParams()
        {
            return new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter()
            {
                // The entity id half of the key; organizationId below is the other half, and the
                // WHERE clauses compare both.
                ParameterName = "@serviceClassId",
                SourceColumn = "serviceClassId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@organizationId",
                SourceColumn = "organizationId"
            }
        };
        }
    }
}
namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{

    /// <summary>
    /// Targets [dbo].[ShippingMethods] with the same structure as the service class adapter; only
    /// the table name, the id column and the number column differ. A column added to this table
    /// needs matching edits in the INSERT column list, its VALUES list, the UPDATE SET list and
    /// DataColumnParams.
    /// </summary>
    public static class ShippingMethodsDataAdapter
    {
        /// <summary>
        /// The caller owns the returned adapter and its two commands; SqlDataAdapter and SqlCommand
        /// are disposable, and nothing here keeps a reference to them.
        /// </summary>
        public static System.Data.SqlClient.SqlDataAdapter Generate()
        {
            return new System.Data.SqlClient.SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        /// <summary>
        /// Inserts one ShippingMethods row per Added DataRow. The deleted and inactive flags are
        /// written exactly as the row holds them; no default is applied here.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateInsert()
        {
            // The column list and the VALUES list are paired by position in SQL, so a column
            // inserted into one list must be inserted at the same place in the other.
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[ShippingMethods]
                    ([shippingMethodId]
                    ,[organizationId]
                    ,[shippingMethodNumber]
                    ,[description]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@shippingMethodId
                    ,@organizationId
                    ,@shippingMethodNumber
                    ,@description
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
            // The key parameters supply shippingMethodId and organizationId to the VALUES list,
            // since the INSERT writes the key explicitly.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            c.Parameters.AddRange(DataColumnParams());
            return c;
        }

        /// <summary>
        /// Updates one ShippingMethods row per Modified DataRow, overwriting every non-key column
        /// with the row's current values.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateUpdate()
        {
            // If two rows in the DataTable share the same shippingMethodId and organizationId,
            // both updates hit the same table row, and the one sent later leaves its values in
            // place.
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[ShippingMethods]
                SET
                    [shippingMethodNumber] = @shippingMethodNumber
                    ,[description] = @description
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [shippingMethodId] = @shippingMethodId
                    AND [organizationId] = @organizationId
                "
        };
            // SqlClient resolves each @ name in the text against this collection by name, so the
            // SET and WHERE clauses can reference parameters in any order.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            c.Parameters.AddRange(DataColumnParams());
            return c;
        }

        /// <summary>
        /// Removes the ShippingMethods row identified by the two key columns; no other column is
        /// compared.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateDelete()
        {
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[ShippingMethods]
                WHERE
                    [shippingMethodId] = @shippingMethodId
                    AND [organizationId] = @organizationId
                "
            };
            // Only the key parameters are needed, as the DELETE text names no other column.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            return c;
        }

        /// <summary>
        /// Data parameters used by both the INSERT and the UPDATE; keeping one list means a column
        /// added here is available to both statements, though each command text must still
        /// reference it.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] DataColumnParams()
        {
            return new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter()
            {
                // Paired with the shippingMethodNumber column, which both statements write as a
                // plain value.
                ParameterName = "@shippingMethodNumber",
                SourceColumn = "shippingMethodNumber"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@description",
                SourceColumn = "description"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdById",
                SourceColumn = "createdById"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdBy",
                SourceColumn = "createdBy"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdOn",
                SourceColumn = "createdOn"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedById",
                SourceColumn = "modifiedById"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedBy",
                SourceColumn = "modifiedBy"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedOn",
                SourceColumn = "modifiedOn"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@deleted",
                SourceColumn = "deleted"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@inactive",
                SourceColumn = "inactive"
            }
            };
        }

        /// <summary>
        /// Same two-part key as the other adapters, with shippingMethodId as the entity id.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] PrimaryKeyColumnParams()
        {
            return new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter()
            {
                // Read from the row's current version, so the WHERE clause of the UPDATE uses the
                // row's current value.
                ParameterName = "@shippingMethodId",
                SourceColumn = "shippingMethodId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@organizationId",
                SourceColumn = "organizationId"
            }
        };
        }
    }
}
namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{

    /// <summary>
    /// Targets [dbo].[StatusCodes]. Besides the columns shared with the other list tables, it
    /// carries four flag columns (noTransfer, needsService, destroyed, sendToLostAndFound), which
    /// appear in the INSERT, the UPDATE and DataColumnParams.
    /// </summary>
    public static class StatusCodesDataAdapter
    {
        /// <summary>
        /// Builds the adapter in the same way as the other list adapters; insert and update each
        /// get their own parameter instances.
        /// </summary>
        public static System.Data.SqlClient.SqlDataAdapter Generate()
        {
            return new System.Data.SqlClient.SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        /// <summary>
        /// Inserts a StatusCodes row with all four flag columns taken directly from the DataRow; a
        /// DBNull in a flag is sent as NULL and whether that is accepted depends on the column
        /// definition in the database.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateInsert()
        {
            // The four flag columns sit between description and the audit columns in both the
            // column list and the VALUES list, keeping the two lists in step.
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[StatusCodes]
                    ([statusCodeId]
                    ,[organizationId]
                    ,[statusCodeNumber]
                    ,[description]
                    ,[noTransfer]
                    ,[needsService]
                    ,[destroyed]
                    ,[sendToLostAndFound]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@statusCodeId
                    ,@organizationId
                    ,@statusCodeNumber
                    ,@description
                    ,@noTransfer
                    ,@needsService
                    ,@destroyed
                    ,@sendToLostAndFound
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
            // Both arrays are freshly built for this command.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            c.Parameters.AddRange(DataColumnParams());
            return c;
        }

        /// <summary>
        /// Rewrites the four flags together with the other non-key columns, so clearing one flag in
        /// the DataRow and calling Update writes that cleared value.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateUpdate()
        {
            // Matching on statusCodeId and organizationId together keeps rows with the same
            // statusCodeId under another organization out of the update.
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[StatusCodes]
                SET
                    [statusCodeNumber] = @statusCodeNumber
                    ,[description] = @description
                    ,[noTransfer] = @noTransfer
                    ,[needsService] = @needsService
                    ,[destroyed] = @destroyed
                    ,[sendToLostAndFound] = @sendToLostAndFound
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [statusCodeId] = @statusCodeId
                    AND [organizationId] = @organizationId
                "
		};
            // Parameters for the SET list and WHERE clause are resolved by name.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            c.Parameters.AddRange(DataColumnParams());
            return c;
        }

        /// <summary>
        /// Deletes by the composite key only.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateDelete()
        {
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[StatusCodes]
                WHERE
                    [statusCodeId] = @statusCodeId
                    AND [organizationId] = @organizationId
                "
            };
            // Only the key parameters are attached.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            return c;
        }

        /// <summary>
        /// Adds the four flag parameters right after description; their types are inferred from the
        /// row values at execution, as for the other data parameters.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] DataColumnParams()
        {
            return new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter()
            {
                // Bound to statusCodeNumber in the DataTable by name.
                ParameterName = "@statusCodeNumber",
                SourceColumn = "statusCodeNumber"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@description",
                SourceColumn = "description"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@noTransfer",
                SourceColumn = "noTransfer"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@needsService",
                SourceColumn = "needsService"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@destroyed",
                SourceColumn = "destroyed"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@sendToLostAndFound",
                SourceColumn = "sendToLostAndFound"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdById",
                SourceColumn = "createdById"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdBy",
                SourceColumn = "createdBy"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdOn",
                SourceColumn = "createdOn"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedById",
                SourceColumn = "modifiedById"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedBy",
                SourceColumn = "modifiedBy"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedOn",
                SourceColumn = "modifiedOn"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@deleted",
                SourceColumn = "deleted"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@inactive",
                SourceColumn = "inactive"
            }
            };
        }

        /// <summary>
        /// Key parameters for StatusCodes, used by all three statements.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] PrimaryKeyColumnParams()
        {
            return new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter()
            {
                // statusCodeId is paired with organizationId in every WHERE clause.
                ParameterName = "@statusCodeId",
                SourceColumn = "statusCodeId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@organizationId",
                SourceColumn = "organizationId"
            }
        };
        }
    }
}
namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{

    /// <summary>
    /// Targets [dbo].[TWEntities], a much wider table than the other three. It follows the same
    /// pattern, but its SQL gives isCloudUser a fallback value in both statements instead of
    /// writing the parameter straight into the column.
    /// </summary>
    public static class TWEntitiesDataAdapter
    {
        /// <summary>
        /// Returns the insert and update pair for TWEntities rows; the same connection and RowState
        /// rules apply as for the other adapters.
        /// </summary>
        public static System.Data.SqlClient.SqlDataAdapter Generate()
        {
            return new System.Data.SqlClient.SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        /// <summary>
        /// Inserts every listed column from the DataRow, including the key. isCloudUser is the one
        /// value not written as given: a NULL in the row is replaced by the row's isTWUser value.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateInsert()
        {
            // ISNULL(@isCloudUser, @isTWUser) picks the first non-NULL value. A row with
            // isCloudUser DBNull and isTWUser 1 is stored with isCloudUser 1; a row with
            // isCloudUser 0 is stored with 0 regardless of isTWUser; a row with both DBNull stores
            // NULL. @isTWUser is referenced twice in this text and is bound by a single parameter.
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[TWEntities]
                    ([twEntityId]
                    ,[organizationId]
                    ,[entityType]
                    ,[entityNumber]
                    ,[description]
                    ,[stockpoint]
                    ,[parentId]
                    ,[stockpointId]
                    ,[firstName]
                    ,[lastName]
                    ,[barCode]
                    ,[departmentId]
                    ,[supervisorId]
                    ,[phone]
                    ,[phone2]
                    ,[email]
                    ,[notes]
                    ,[hireDate]
                    ,[terminationDate]
                    ,[inactiveDate]
                    ,[inactive]
                    ,[costCenterId]
                    ,[costCodeId]
                    ,[noXfer]
                    ,[noXferDateBegin]
                    ,[noXferDateEnd]
                    ,[noXferNotes]
                    ,[address]
                    ,[address2]
                    ,[city]
                    ,[state]
                    ,[zip]
                    ,[country]
                    ,[employeeTypeId]
                    ,[isPocketPCUser]
                    ,[isTWUser]
                    ,[isCloudUser]
                    ,[isVisible]
                    ,[username]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[decommissionDate]
                    ,[isFieldUser]
                    ,[contractorId])
                VALUES
                    (@twEntityId
                    ,@organizationId
                    ,@entityType
                    ,@entityNumber
                    ,@description
                    ,@stockpoint
                    ,@parentId
                    ,@stockpointId
                    ,@firstName
                    ,@lastName
                    ,@barCode
                    ,@departmentId
                    ,@supervisorId
                    ,@phone
                    ,@phone2
                    ,@email
                    ,@notes
                    ,@hireDate
                    ,@terminationDate
                    ,@inactiveDate
                    ,@inactive
                    ,@costCenterId
                    ,@costCodeId
                    ,@noXfer
                    ,@noXferDateBegin
                    ,@noXferDateEnd
                    ,@noXferNotes
                    ,@address
                    ,@address2
                    ,@city
                    ,@state
                    ,@zip
                    ,@country
                    ,@employeeTypeId
                    ,@isPocketPCUser
                    ,@isTWUser
                    ,ISNULL(@isCloudUser, @isTWUser)
                    ,@isVisible
                    ,@username
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@deleted
                    ,@decommissionDate
                    ,@isFieldUser
                    ,@contractorId)
                "
            };
            // Key and data parameters together supply every @ name used in the VALUES list.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            c.Parameters.AddRange(DataColumnParams());
            return c;
        }

        /// <summary>
        /// Overwrites every non-key column from the DataRow except isCloudUser, which only changes
        /// when the row holds a non-NULL value for it.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateUpdate()
        {
            // ISNULL(@isCloudUser, [isCloudUser]) falls back to the column's own stored value.
            // With a stored 0 and a row value of DBNull, the column stays 0; with a row value of
            // 1, it becomes 1. This statement can therefore never change isCloudUser to NULL.
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[TWEntities]
                SET
                    [entityType] = @entityType
                    ,[entityNumber] = @entityNumber
                    ,[description] = @description
                    ,[stockpoint] = @stockpoint
                    ,[parentId] = @parentId
                    ,[stockpointId] = @stockpointId
                    ,[firstName] = @firstName
                    ,[lastName] = @lastName
                    ,[barCode] = @barCode
                    ,[departmentId] = @departmentId
                    ,[supervisorId] = @supervisorId
                    ,[phone] = @phone
                    ,[phone2] = @phone2
                    ,[email] = @email
                    ,[notes] = @notes
                    ,[hireDate] = @hireDate
                    ,[terminationDate] = @terminationDate
                    ,[inactiveDate] = @inactiveDate
                    ,[inactive] = @inactive
                    ,[costCenterId] = @costCenterId
                    ,[costCodeId] = @costCodeId
                    ,[noXfer] = @noXfer
                    ,[noXferDateBegin] = @noXferDateBegin
                    ,[noXferDateEnd] = @noXferDateEnd
                    ,[noXferNotes] = @noXferNotes
                    ,[address] = @address
                    ,[address2] = @address2
                    ,[city] = @city
                    ,[state] = @state
                    ,[zip] = @zip
                    ,[country] = @country
                    ,[employeeTypeId] = @employeeTypeId
                    ,[isPocketPCUser] = @isPocketPCUser
                    ,[isTWUser] = @isTWUser
                    ,[isVisible] = @isVisible
                    ,[isCloudUser] = ISNULL(@isCloudUser, [isCloudUser])
                    ,[username] = @username
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[decommissionDate] = @decommissionDate
                    ,[isFieldUser] = @isFieldUser
                    ,[contractorId] = @contractorId
                WHERE
                    [twEntityId] = @twEntityId
                    AND [organizationId] = @organizationId
                "
        };
            // The key parameters bind twEntityId and organizationId in the WHERE clause.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            c.Parameters.AddRange(DataColumnParams());
            return c;
        }

        /// <summary>
        /// Removes the TWEntities row matching both key columns.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand GenerateDelete()
        {
            System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[TWEntities]
                WHERE
                    [twEntityId] = @twEntityId
                    AND [organizationId] = @organizationId
                "
            };
            // Only the two key parameters are attached.
            c.Parameters.AddRange(PrimaryKeyColumnParams());
            return c;
        }

        /// <summary>
        /// One parameter per non-key column of TWEntities, shared in shape by the INSERT and the
        /// UPDATE. Values come from the DataRow with types inferred at execution, and a DBNull in
        /// isCloudUser is what triggers the ISNULL fallbacks in both statements.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] DataColumnParams()
        {
            return new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter()
            {
                // entityType is written as given in both statements.
                ParameterName = "@entityType",
                SourceColumn = "entityType"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@entityNumber",
                SourceColumn = "entityNumber"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@description",
                SourceColumn = "description"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@stockpoint",
                SourceColumn = "stockpoint"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@parentId",
                SourceColumn = "parentId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@stockpointId",
                SourceColumn = "stockpointId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@firstName",
                SourceColumn = "firstName"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@lastName",
                SourceColumn = "lastName"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@barCode",
                SourceColumn = "barCode"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@departmentId",
                SourceColumn = "departmentId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@supervisorId",
                SourceColumn = "supervisorId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@phone",
                SourceColumn = "phone"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@phone2",
                SourceColumn = "phone2"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@email",
                SourceColumn = "email"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@notes",
                SourceColumn = "notes"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@hireDate",
                SourceColumn = "hireDate"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@terminationDate",
                SourceColumn = "terminationDate"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@inactiveDate",
                SourceColumn = "inactiveDate"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@inactive",
                SourceColumn = "inactive"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@costCenterId",
                SourceColumn = "costCenterId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@costCodeId",
                SourceColumn = "costCodeId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@noXfer",
                SourceColumn = "noXfer"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@noXferDateBegin",
                SourceColumn = "noXferDateBegin"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@noXferDateEnd",
                SourceColumn = "noXferDateEnd"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@noXferNotes",
                SourceColumn = "noXferNotes"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@address",
                SourceColumn = "address"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@address2",
                SourceColumn = "address2"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@city",
                SourceColumn = "city"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@state",
                SourceColumn = "state"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@zip",
                SourceColumn = "zip"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@country",
                SourceColumn = "country"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@employeeTypeId",
                SourceColumn = "employeeTypeId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@isPocketPCUser",
                SourceColumn = "isPocketPCUser"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@isTWUser",
                SourceColumn = "isTWUser"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@isCloudUser",
                SourceColumn = "isCloudUser"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@isVisible",
                SourceColumn = "isVisible"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@username",
                SourceColumn = "username"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdById",
                SourceColumn = "createdById"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdBy",
                SourceColumn = "createdBy"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@createdOn",
                SourceColumn = "createdOn"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedById",
                SourceColumn = "modifiedById"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedBy",
                SourceColumn = "modifiedBy"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@modifiedOn",
                SourceColumn = "modifiedOn"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@deleted",
                SourceColumn = "deleted"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@decommissionDate",
                SourceColumn = "decommissionDate"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@isFieldUser",
                SourceColumn = "isFieldUser"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@contractorId",
                SourceColumn = "contractorId"
            }
            };
        }

        /// <summary>
        /// Composite key for TWEntities, built new on each call.
        /// </summary>
        private static System.Data.SqlClient.SqlParameter[] PrimaryKeyColumnParams()
        {
            return new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter()
            {
                // twEntityId is the entity id half of the key, read from the row's current
                // version.
                ParameterName = "@twEntityId",
                SourceColumn = "twEntityId"
            },
            new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@organizationId",
                SourceColumn = "organizationId"
            }
        };
        }
    }
}
