namespace GARMEVIO.Library.Entities
{
  using System.Collections.Generic;
  using System.Data;
  using GARMEVIO.Library.Database;

  /// <summary>
  /// Represents a repository for performing batches of commands with an object model specified by the type.
  /// </summary>
  /// <typeparam name="T">The object type which the repository represents.</typeparam>
  public class ChangeSetRepository<T>
      where T : class
  {
    /// <summary>
    /// Global variable representing a IEntityCommandFactory object.
    /// </summary>
    private IEntityCommandFactory<T> _factory;

    /// <summary>
    /// Global variable representing an IDatabase object.
    /// </summary>
    private IDatabase _db;

    /// <summary>
    /// Initializes a new instance of the ChangeSetRepository class with specified arguments.
    /// </summary>
    /// <param name="db">The IDatabase object which will be used for database execution.</param>
    /// <param name="factory">The factory object to use for creating commands by type.</param>
    public ChangeSetRepository(IDatabase db, IEntityCommandFactory<T> factory)
    {
      this._db = db; 
      this._factory = factory;
    }

    /// <summary>
    /// Performs an insert command for each of the items in the list.
    /// </summary>
    /// <param name="orgId">The org where the operation will be performed.</param>
    /// <param name="entities">A list of items to be inserted.</param>
    public void Insert(string orgId, List<T> entities)
    {
      var changeSet = new ChangeSet<T>();

      // Only the insert list is filled, so the batch holds nothing but insert commands; an empty
      // list still reaches Save and runs an empty batch.
      changeSet.Inserts.AddRange(entities);

      this.Save(orgId, changeSet);
    }

    /// <summary>
    /// Performs an update command for each of the items in the list.
    /// </summary>
    /// <param name="orgId">The org where the operation will be performed.</param>
    /// <param name="entities">A list of items to be updated.</param>
    public void Update(string orgId, List<T> entities)
    {
      var changeSet = new ChangeSet<T>();

      changeSet.Updates.AddRange(entities);

      this.Save(orgId, changeSet);
    }

    /// <summary>
    /// Performs a delete command for each of the items in the list.
    /// </summary>
    /// <param name="orgId">The org where the operation will be performed.</param>
    /// <param name="entities">A list of items to be deleted.</param>
    public void Delete(string orgId, List<T> entities)
    {
      var changeSet = new ChangeSet<T>();

      changeSet.Deletes.AddRange(entities);

      this.Save(orgId, changeSet);
    }

    /// <summary>
    /// Performs a batch of commands based on each of the items in the change sets.
    /// </summary>
    /// <param name="orgId">The org where the operation will be performed.</param>
    /// <param name="changeSet">The change set to loop through for each item.</param>
    /// <returns>The results of the executed commands.</returns>
    public List<DatabaseResult> Save(string orgId, ChangeSet<T> changeSet)
    {
      // One command per item, so a change set of 2 inserts, 1 update and 3 deletes yields 6
      // commands.
      var commands = new List<DatabaseCommand>();

      // Within each kind, commands keep the order of the items in their list.
      foreach (var entry in changeSet.Inserts)
      {
        commands.Add(this._factory.CreateInsertCommand(entry));
      }

      foreach (var entry in changeSet.Updates)
      {
        commands.Add(this._factory.CreateUpdateCommand(entry));
      }

      foreach (var entry in changeSet.Deletes)
      {
        commands.Add(this._factory.CreateDeleteCommand(entry));
      }

      // All commands go to the database together in one call, in the order built here: inserts,
      // then updates, then deletes.
      return this._db.Execute(orgId, commands, IsolationLevel.ReadCommitted);
    }
  }
}
