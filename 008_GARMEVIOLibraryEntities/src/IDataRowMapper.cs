namespace GARMEVIO.Library.Entities
{
  using System.Data;

  /// <summary>
  /// Represents an object for mapping a DataRow to an object with the specified type. 
  /// </summary>
  /// <typeparam name="T">The object type to map.</typeparam>
  public interface IDataRowMapper<T>
      where T : class
  {
    /// <summary>
    /// Maps the specified row to a new object of the specified type.
    /// </summary>
    /// <param name="row">The row to map to a new object.</param>
    /// <returns>A new object of the specified type with data from the specified row.</returns>
    T Map(DataRow row);
  }
}
