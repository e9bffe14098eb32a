using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaTransferHeader
    {
        // Make this method for each table in the Data Table Adapter
        void FillHeader(Guid transferId, dsTransfer.TransferHeaderDataTable dt);
        /// <summary>
        /// Null is returned when no value is set.
        /// </summary>
        Guid? GetToCostCenter(Guid transferId);
        Guid? GetToCostCode(Guid transferId);
    }
}
