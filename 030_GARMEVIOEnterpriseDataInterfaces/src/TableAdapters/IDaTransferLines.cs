using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaTransferLines
    {
        /// <summary>
        /// Check Contains before GetTransferId, which returns a non-nullable Guid.
        /// </summary>
        bool Contains(Guid recordId);

        Guid GetTransferId(Guid recordId);

        // Make this method for each table in the Data Table Adapter
        void FillLines(Guid transferId, dsTransfer.TransferLinesDataTable dt);
        void GetByRecordId(Guid recordId, dsTransfer.TransferLinesDataTable dt);
    }
}
