/*
 * Returns the transfer id of the line with the given record id, read through the transfer lines
 * reader.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Business
{
    public class TransferLine
    {
        public Guid GetTransferId(Guid recordId)
        {
            var adapter = Ioc.Resolve<ITransferLinesReader>();
            return adapter.GetTransferId(recordId);
        }
    }
}
