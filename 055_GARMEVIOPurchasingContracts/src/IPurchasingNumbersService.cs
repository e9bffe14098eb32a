/*
 * Declares number lookups for purchase orders and receipts, each taking a Principal and an
 * optional number string; includeDeleted defaults to true here.
 */
using System.Collections.Generic;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Purchasing.Contracts {
    public interface IPurchasingNumbersService {
        List<PurchaseOrderHeader> GetPurchaseOrderNumbers(Principal p, string number = null, bool includeDeleted = true);

        List<ReceiptHeaderDto> GetReceiptNumbers(Principal p, string number = null);
    }
}
