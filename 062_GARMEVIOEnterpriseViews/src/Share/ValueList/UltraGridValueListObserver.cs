/*
 * Process-wide registry that passes list reloads to every live UltraGridValueList. Instances
 * register through weak references, so registration alone does not keep them alive. Reload walks
 * the registrations, and for each live target it resets the matching lists, re-adds ids the grid's
 * rows reference, then runs its UpdateAfterReload callback. The overloads choose the scope: no
 * type means all columns; otherwise one ListType or a list of them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.ValueList
{
    internal class UltraGridValueListObserver
    {
        private static UltraGridValueListObserver _instance;
        /// <summary>
        /// Entries whose targets were collected are skipped by Reload and remain in the list.
        /// </summary>
        private List<WeakReference> _observers;
        internal static UltraGridValueListObserver Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UltraGridValueListObserver();
                }
                return _instance;
            }
        }
        private List<WeakReference> Observers
        {
            get
            {
                if (_observers == null)
                {
                    _observers = new List<WeakReference>();
                }
                return _observers;
            }
        }

        private UltraGridValueListObserver() { }
        internal void Register(UltraGridValueList ultraGridValueList)
        {
            WeakReference weakReference = new WeakReference(ultraGridValueList);
            Observers.Add(weakReference);
        }
        internal void Reload()
        {
            // Null reaches ReloadLists, where it resets every mapped column of every registered
            // list.
            Reload(null);
        }
        internal void Reload(ListType listType)
        {
            // Wraps the single type in a one-element list, so only columns of that type are reset.
            Reload(new List<ListType>() { listType });
        }
        internal void Reload(List<ListType> listTypes)
        {
            foreach (WeakReference weakReference in Observers)
            {
                if (!weakReference.IsAlive)
                {
                    continue;
                }
                // The target can be collected between the IsAlive check and this read, so the null
                // check below is still needed.
                UltraGridValueList ultraGridValueList = (UltraGridValueList)weakReference.Target;
                if (ultraGridValueList == null)
                {
                    continue;
                }
                #region Reload
                // Order matters: the reset removes added items, so PopulateItemsNotInList must
                // follow to restore ids the rows use before the callback runs.
                ultraGridValueList.ReloadLists(listTypes);
                ultraGridValueList.PopulateItemsNotInList();
                if (ultraGridValueList.UpdateAfterReloadDelegate != null)
                {
                    ultraGridValueList.UpdateAfterReloadDelegate.Invoke();
                }
                #endregion
            }
        }
    }
}
