/*
 * When Load is called, creates the shell work item under the injected work item, sets up its
 * redirects, and shows it in the dockWorkspace workspace, then publishes it through
 * WorkItemRegistry and the static ShellWorkItem.Instance.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

namespace GARMEVIO.Enterprise.Views.CAB
{
    public class ShellModuleInit : ModuleInit
    {
        private readonly WorkItem _workItem;
        
        [InjectionConstructor]
        public ShellModuleInit([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
        }

        public override void Load()
        {
            var shellWi = _workItem.WorkItems.AddNew<ShellWorkItem>("ShellWorkItem");
            shellWi.InitializeRedirects();
            shellWi.Show(_workItem.Workspaces["dockWorkspace"]);

            WorkItemRegistry.Instance.ShellWorkItem = shellWi;
            ShellWorkItem.Instance = shellWi;
        }
    }
}
