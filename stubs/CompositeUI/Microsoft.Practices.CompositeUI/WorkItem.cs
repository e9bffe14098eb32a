// Stand-in for the Composite UI Application Block: Microsoft.Practices.CompositeUI.WorkItem, the container of one use
// case: its objects (Items), its child WorkItems and its workspaces, linked to its parent WorkItem.
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI
{
    public class WorkItem
    {
        private readonly ManagedObjectCollection<object> _items;
        private readonly ManagedObjectCollection<WorkItem> _workItems;
        private readonly ManagedObjectCollection<IWorkspace> _workspaces;
        private EventBroker.Broker _broker;
        private WorkItem _activeChild;

        public WorkItem()
        {
            _items = new ManagedObjectCollection<object>(this, null);
            _workItems = new ManagedObjectCollection<WorkItem>(this, null);
            // A workspace is looked up here first, then in each parent in turn.
            _workspaces = new ManagedObjectCollection<IWorkspace>(this, wi => wi._workspaces);
        }

        public WorkItem Parent { get; private set; }

        public ManagedObjectCollection<object> Items => _items;

        public ManagedObjectCollection<WorkItem> WorkItems => _workItems;

        public ManagedObjectCollection<IWorkspace> Workspaces => _workspaces;

        /// <summary>
        /// Makes this WorkItem the active child of its parent (the one active before it is no longer) and activates
        /// the parents up to the root.
        /// </summary>
        public void Activate()
        {
            if (Parent == null)
                return;
            Parent._activeChild = this;
            Parent.Activate();
        }

        /// <summary>The one event broker of the WorkItem tree, kept by its root.</summary>
        internal EventBroker.Broker Broker
        {
            get
            {
                var root = this;
                while (root.Parent != null)
                    root = root.Parent;
                return root._broker ?? (root._broker = new EventBroker.Broker());
            }
        }

        internal void AttachTo(WorkItem parent)
        {
            Parent = parent;
        }
    }
}
