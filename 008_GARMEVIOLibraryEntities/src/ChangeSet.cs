namespace GARMEVIO.Library.Entities
{
  using System.Collections.Generic;

  /// <summary>
  /// Represents a set of changes. Each change will translate to a command based on the action and source object.
  /// </summary>
  /// <typeparam name="T">The object type of the items referred to in the change set.</typeparam>
  public class ChangeSet<T>
      where T : class
  {
    /// <summary>
    /// Gets or sets a list of items to be inserted.
    /// </summary>
    /// <value>
    /// The inserts.
    /// </value>
    public List<T> Inserts { get; set; }

    /// <summary>
    /// Gets or sets a list of items to be updated.
    /// </summary>
    /// <value>
    /// The updates.
    /// </value>
    public List<T> Updates { get; set; }

    /// <summary>
    /// Gets or sets a list of items to be deleted.
    /// </summary>
    /// <value>
    /// The deletes.
    /// </value>
    public List<T> Deletes { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ChangeSet{T}"/> class.
    /// </summary>
    public ChangeSet()
    {
      // All three lists start empty rather than null, so callers can add to them and Save can loop
      // over them without checks.
      this.Inserts = new List<T>();
      this.Updates = new List<T>();
      // An empty change set is valid and yields no commands.
      this.Deletes = new List<T>();
    }
  }
}
