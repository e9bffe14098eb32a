namespace GARMEVIO.Library.Entities
{
  using GARMEVIO.Library.Database;

  /// <summary>
  /// Represents an object for creating commands to be executed for an object of the specified type.
  /// </summary>
  /// <typeparam name="T">The object type for which to create commands.</typeparam>
  public interface IEntityCommandFactory<T>
      where T : class
  {
    /// <summary>
    /// Creates a command to insert the specified entry.
    /// </summary>
    /// <param name="entry">The data object to insert.</param>
    /// <returns>A new database command object.</returns>
    DatabaseCommand CreateInsertCommand(T entry);

    /// <summary>
    /// Creates a command to update the specified entry.
    /// </summary>
    /// <param name="entry">The data object to update.</param>
    /// <returns>A new database command object.</returns>
    DatabaseCommand CreateUpdateCommand(T entry);

    /// <summary>
    /// Creates a command to delete the specified entry.
    /// </summary>
    /// <param name="entry">The data object to delete.</param>
    /// <returns>A new database command object.</returns>
    DatabaseCommand CreateDeleteCommand(T entry);
  }
}
