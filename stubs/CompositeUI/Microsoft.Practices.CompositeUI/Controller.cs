// Stand-in for the Composite UI Application Block: Microsoft.Practices.CompositeUI.Controller (a class whose WorkItem is
// injected when a WorkItem builds it) and ModuleInit (a module's entry point, called by the shell application).
namespace Microsoft.Practices.CompositeUI
{
    public class Controller
    {
        [ServiceDependency]
        public WorkItem WorkItem { protected get; set; }
    }

    public class ModuleInit
    {
        /// <summary>Called once the module's ModuleInit is built in the root WorkItem.</summary>
        public virtual void Load()
        {
        }
    }
}
