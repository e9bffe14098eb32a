/*
 * Declares the recycling bin: adding or recycling a deleted record's details, reading its type,
 * and undoing a recycle by bin record id.
 */
using System;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IRecyclingBinAdapter
    {
        void Add(Guid deletedRecordId, string deletedRecordNumber, string description, byte recordType, string deletedBy, string orgId);
        void Recycle(Guid deletedRecordId, string deletedRecordNumber, string description, byte recordType, string deletedBy, string orgId);
        /// <summary>
        /// Returns a nullable byte, the same type as the recordType passed to Add and Recycle.
        /// </summary>
        byte? GetTypeId(Guid recycleBinecordId);
        void UnRecycle(Guid recycleBinecordId);
    }
}
