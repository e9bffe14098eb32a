namespace GARMEVIO.Library.Entities
{
  using System.Data;

  /// <summary>
  /// Provides methods for mapping a DataTable to a ChangeSet with the specified type.
  /// </summary>
  /// <typeparam name="T">The object type of the change set.</typeparam>
  public class ChangeSetMapper<T>
    where T : class
  {
    /// <summary>
    /// Global variable representing an IDataRowMapper object.
    /// </summary>
    private readonly IDataRowMapper<T> _rowMapper;

    /// <summary>
    /// Initializes a new instance of the ChangeSetMapper class with the specified arguments.
    /// </summary>
    /// <param name="rowMapper">The IDataRowMapper to use for each data row of the specified data table when mapping a change set.</param>
    public ChangeSetMapper(IDataRowMapper<T> rowMapper)
    {
      this._rowMapper = rowMapper;
    }

    /// <summary>
    /// Returns a new ChangeSet with the specified data.
    /// </summary>
    /// <param name="table">The data from which to create a new ChangeSet. Each row of the specified DataTable must represent
    /// one object of the specified type.</param>
    /// <returns>A new ChangeSet with the specified data.</returns>
    public ChangeSet<T> Map(DataTable table)
    {
      var changeSet = new ChangeSet<T>();

      // Unchanged and Detached rows match no branch and are left out of the change set.
      foreach (DataRow row in table.Rows)
      {
        if (row.RowState == DataRowState.Added)
        {
          changeSet.Inserts.Add(this._rowMapper.Map(row));
        }

        if (row.RowState == DataRowState.Modified)
        {
          changeSet.Updates.Add(this._rowMapper.Map(row));
        }

        if (row.RowState == DataRowState.Deleted)
        {
          // A deleted row's values cannot be read in the Current version, so its changes are
          // rejected to restore the original values before mapping; this also returns the row to
          // Unchanged, so the table no longer holds the deletion.
          row.RejectChanges();
          changeSet.Deletes.Add(this._rowMapper.Map(row));
        }
      }

      return changeSet;
    }
  }
}
