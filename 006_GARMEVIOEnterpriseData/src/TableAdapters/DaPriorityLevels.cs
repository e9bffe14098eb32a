/*
 * Loads the priority levels from the work orders service into the typed table, building one row
 * per entry from its id and name.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaPriorityLevels : IDaPriorityLevels
    {
        private readonly IWorkOrdersService _workOrders;

        public DaPriorityLevels(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void Fill(dsPriorityLevels.PriorityLevelsDataTable dataTable)
        {
            var list = _workOrders.GetPriorityLevels();
            dataTable.Clear();
            foreach (var entry in list)
            {
                // No AcceptChanges follows, so every row added here keeps RowState Added.
                dataTable.AddPriorityLevelsRow(entry.PriorityLevelId, entry.Name);
            }
        }
    }
}
