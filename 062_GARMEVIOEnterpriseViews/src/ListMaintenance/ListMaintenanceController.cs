/*
 * Gives a controller typed access to its work item; MyWorkItem is null when the work item is any
 * other type.
 */
using Microsoft.Practices.CompositeUI;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    public class ListMaintenanceController : Controller
    {
        public ListMaintenanceWorkItem MyWorkItem
        {
            get { return WorkItem as ListMaintenanceWorkItem; }
        }
    }
}
