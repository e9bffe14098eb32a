using System;
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaEntities
    {
        // Make this method for each table in the Data Table Adapter
        bool IsEmailUsed(string email, Guid? twentityId);

        /// <summary>
        /// SetEmail and UpdateUserEmail are separate calls, so they are kept apart here.
        /// </summary>
        void SetEmail(Guid entityId, string email);

        void Update(DataSet data);

        void UpdateUserEmail(Guid entityId, string email);

        /// <summary>
        /// Returns the entity's stockpoint as a non-nullable Guid.
        /// </summary>
        Guid GetStockpointId(Guid entityId);
    }
}
