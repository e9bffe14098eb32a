/*
 * Declares list visibility changes for a stockpoint: one id at a time, or id pairs for a table the
 * caller names.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IListVisibilityAdapter
    {
        void OptIn(Guid stockpoint, Guid id);
        void Update(Guid stockpointId, List<KeyValuePair<Guid, Guid>> toAdd, string tableName, string tableKeyName, string type);
    }
}
