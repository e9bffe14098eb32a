/*
 * Holds an empty typed dataset for callers to fill. Update passes only its InventoryAdjustments
 * table to an adapter resolved at that moment.
 */
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business
{
    public class InventoryAdjustment
    {
        public dsInventoryAdjustment Data { get; }

        public InventoryAdjustment()
        {
            Data = new dsInventoryAdjustment();
        }

        public void Update()
        {
            IInventoryAdjustmentAdapter genericAdapter = Ioc.Resolve<IInventoryAdjustmentAdapter>();
            genericAdapter.Update(Data.InventoryAdjustments);
        }
    }
}
