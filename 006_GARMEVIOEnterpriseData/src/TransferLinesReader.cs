using System;
using GARMEVIO.Library.Metrics;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Library.Share;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Data 
{
    /// <summary>
    /// Reads transfer line data for the current user's organization.
    /// </summary>
    public class TransferLinesReader : ITransferLinesReader
    {
        private readonly ITransfersService _transfersService;

        /// <summary>
        /// Create a transfer lines reader instance.
        /// </summary>
        /// <param name="transferService">The transfers service to use.</param>
        public TransferLinesReader(ITransfersService transferService)
        {
            _transfersService = transferService;
        }

        /// <summary>
        /// Check if lines exist for the specified checkout record ID and
        /// return its associated transfer ID.
        /// </summary>
        /// <param name="recordId">The checkout record to check.</param>
        /// <returns>Guid.Empty if no transfer is associated with this record, otherwise the transfer line's transfer ID.</returns>
        public Guid GetTransferId(Guid recordId)
        {
            return _transfersService.GetTransferId(UserInfo.OrgId, recordId);
        }
    }
}
