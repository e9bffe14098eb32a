using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Interfaces;
using ListType = GARMEVIO.Enterprise.Models.Common.E.ListType;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
	// Provides a subject-observer pattern for notifying all instances of certain
	// ComboListPresenter and thier subclasses that a list has changed from elsewhere
	// in the application.  We use WeakReferences because the observers are controls that
	// may be removed from the form and disposed if we use strong references we would create
	// memory leaks.  USE THIS SPARINGLY!
	internal class ListItemAddedEventArgs : EventArgs
	{
		public ListItemAddedEventArgs(ListType listType, TWKeyValuePair keyValue)
		{
			ListType = listType;
			KeyValue = keyValue;
		} 
		
		public ListType ListType;
		public TWKeyValuePair KeyValue;
	}
	
	internal class ListItemAddedSubject
	{
		#region Singleton Pattern

		/// <summary>
		/// The lazy creation is not locked, so Instance is meant for use from the UI thread only.
		/// </summary>
		private static ListItemAddedSubject _instance;

		public static ListItemAddedSubject Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ListItemAddedSubject();
				}
				return _instance;
			}
		}

		private ListItemAddedSubject()
		{
		}

		#endregion

		private readonly List<WeakReference> _observers = new List<WeakReference>();

		/// <summary>
		/// Entries are never removed, so dead references stay in the list and are skipped on each
		/// notification.
		/// </summary>
		public void Register(IListItemAddedObserver observer)
		{
			_observers.Add(new WeakReference(observer));
		}

		public void NotifyListChanged(object sender, ListType? e)
		{
            foreach (WeakReference item in _observers)
            {
                // Observers collected by the GC are skipped, as is the sender, so a control does
                // not reload itself from its own change.
                IListItemAddedObserver observer = (IListItemAddedObserver)item.Target;
                if (observer == null || (object)observer == sender)
                {
                    continue;
                }
                observer.ListChangedNotification(sender, e);
            }
		}
	}

}
