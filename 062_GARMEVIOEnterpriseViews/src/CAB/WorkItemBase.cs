/*
 * A WorkItem subclass that adds nothing; its constructor only calls the base.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

namespace GARMEVIO.Enterprise.Views.CAB
{
    public class WorkItemBase : WorkItem
    {
        public WorkItemBase() 
            : base()
        {
        }
    }
}
