/*
 * Writes transfer return dates through the transfers service, scoped to the current user's
 * organization. Dispose holds no resources and does nothing.
 */
using System;
using GARMEVIO.Library.Metrics;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Library.Share;
using GARMEVIO.Library.Share;
using GARMEVIO.Enterprise.Data.Interfaces.Readers;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data 
{
    public class TransferHeadersReader : ITransferHeadersReader, IDisposable
    {
        private readonly ITransfersService _transfersService;

        public TransferHeadersReader(ITransfersService transfersService)
        {
            _transfersService = transfersService;
        }

        #region IDisposable Members

        public void Dispose() { }

        #endregion

        public void UpdateReturnDate(Guid transferId, DateTime? returnDate)
        {
            // The final argument is always passed as null.
            _transfersService.UpdateReturnDate(transferId, UserInfo.OrgId, returnDate, null);
        }
    }
}
