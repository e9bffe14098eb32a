/*
 * Hands the purchasing service's status table straight to callers: GetStatii returns the DataTable
 * from GetStatuses without copying or filtering it.
 */
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.Enterprise.Data
{
    public class PurchaseOrdersAdapter : IPurchaseOrdersAdapter
    {
        private readonly IPurchasingService _purchasingService;

        public PurchaseOrdersAdapter(IPurchasingService purchasingService)
        {
            _purchasingService = purchasingService;
        }

        public DataTable GetStatii()
        {
            return _purchasingService.GetStatuses();
        }
    }
}
