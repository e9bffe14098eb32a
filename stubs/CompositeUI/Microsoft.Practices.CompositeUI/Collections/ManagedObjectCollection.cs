// Stand-in for the Composite UI Application Block: Microsoft.Practices.CompositeUI.Collections.ManagedObjectCollection,
// the keyed collection behind WorkItem.Items, WorkItem.WorkItems and WorkItem.Workspaces. Adding to Items or WorkItems
// builds the object up (injection, event broker); a component that is disposed leaves the collection by itself.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI.Collections
{
    public class ManagedObjectCollection<TItem>
    {
        private readonly WorkItem _owner;
        private readonly Func<WorkItem, ManagedObjectCollection<TItem>> _inParent;
        private readonly List<KeyValuePair<string, TItem>> _entries = new List<KeyValuePair<string, TItem>>();

        /// <param name="inParent">Where a missed lookup goes on in the parent WorkItem; null keeps lookups local.</param>
        internal ManagedObjectCollection(WorkItem owner, Func<WorkItem, ManagedObjectCollection<TItem>> inParent)
        {
            _owner = owner;
            _inParent = inParent;
        }

        private bool BuildsItems => !ReferenceEquals(this, _owner.Workspaces);

        public TItem this[string id] => Get(id);

        public void Add(TItem item, string id)
        {
            Insert(item, id);
            if (BuildsItems)
                Builder.BuildUp(item, _owner);
        }

        public TTyped AddNew<TTyped>() where TTyped : TItem
        {
            return AddNew<TTyped>(null);
        }

        public TTyped AddNew<TTyped>(string id) where TTyped : TItem
        {
            return (TTyped)AddNew(typeof(TTyped), id);
        }

        internal object AddNew(Type type, string id)
        {
            CheckFree(id);
            object item = Builder.Construct(type, _owner);
            if (item is WorkItem child && ReferenceEquals(this, _owner.WorkItems))
                child.AttachTo(_owner);
            Insert((TItem)item, id);
            Builder.BuildUp(item, _owner);
            return item;
        }

        /// <summary>The item stored under the id (searched on in the parents where this collection does so), or null.</summary>
        public TItem Get(string id)
        {
            foreach (var entry in _entries)
            {
                if (entry.Key == id)
                    return entry.Value;
            }
            if (_inParent != null && _owner.Parent != null)
                return _inParent(_owner.Parent).Get(id);
            return default(TItem);
        }

        public TTyped Get<TTyped>(string id) where TTyped : TItem
        {
            return (TTyped)(object)Get(id);
        }

        public bool Contains(string id)
        {
            return _entries.Exists(e => e.Key == id);
        }

        public ICollection<TTyped> FindByType<TTyped>() where TTyped : TItem
        {
            var found = new List<TTyped>();
            foreach (var entry in _entries)
            {
                if (entry.Value is TTyped typed)
                    found.Add(typed);
            }
            return found;
        }

        public void Remove(TItem item)
        {
            int index = _entries.FindIndex(e => ReferenceEquals(e.Value, item));
            if (index < 0)
                return;
            _entries.RemoveAt(index);
            if (item is IComponent component)
                component.Disposed -= OnItemDisposed;
            if (BuildsItems)
                _owner.Broker.Unregister(item);
        }

        private void CheckFree(string id)
        {
            if (id != null && Contains(id))
                throw new ArgumentException("An item with the id '" + id + "' is already in the collection.", nameof(id));
        }

        private void Insert(TItem item, string id)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            CheckFree(id);
            _entries.Add(new KeyValuePair<string, TItem>(id ?? Guid.NewGuid().ToString(), item));
            if (BuildsItems && item is IComponent component)
                component.Disposed += OnItemDisposed;
        }

        private void OnItemDisposed(object sender, EventArgs e)
        {
            Remove((TItem)sender);
        }
    }
}
