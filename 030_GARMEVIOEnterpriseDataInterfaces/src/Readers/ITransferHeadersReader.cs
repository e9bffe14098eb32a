/*
 * Disposable reader that writes a nullable return date for a transfer id, so implementers must
 * also provide Dispose.
 */
using System;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Data.Interfaces.Readers
{
    public interface ITransferHeadersReader : IDisposable
    {
        void UpdateReturnDate(Guid transferId, DateTime? returnDate);
    }
}
