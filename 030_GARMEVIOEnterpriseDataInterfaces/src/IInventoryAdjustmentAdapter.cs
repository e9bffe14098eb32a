/*
 * Writes the rows of a typed inventory adjustments table through a single Update call.
 */
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IInventoryAdjustmentAdapter
	{
        void Update(dsInventoryAdjustment.InventoryAdjustmentsDataTable table);
	}
}
