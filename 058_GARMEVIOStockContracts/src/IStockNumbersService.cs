/*
 * Declares number lookups for manufacturers, models, transfers, items and barcodes, each taking
 * the caller's Principal and an optional number. Every flag defaults to true, so a call with no
 * flags includes deleted and inactive records.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{

    public interface IStockNumbersService
    {
        List<ManufacturerDto> GetManufacturerNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);
        List<ModelDto> GetModelNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);
        /// <summary>
        /// This is the only lookup with an includeDrafts flag, which also defaults to true.
        /// </summary>
        List<TransferBrowser> GetTransferNumbers(Principal p, string number = null, bool includeDrafts = true, bool includeDeleted = true, bool includeInactive = true);
        List<BrowserView> GetItemNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);
        List<BrowserView> GetBarcodeNumbers(Principal p, string number = null, bool includeDeleted = true, bool includeInactive = true);
    }
}
