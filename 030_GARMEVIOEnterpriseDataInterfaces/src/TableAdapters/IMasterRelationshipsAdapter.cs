/*
 * Declares removal of a single master relationship record by its id.
 */
using System;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IMasterRelationshipsAdapter
    {
        void DeleteMasterRelationship(Guid recordId);
    }
}
