/*
 * Wraps the key/value items chosen in a list search browser so that an event handler can read them
 * as the selection.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public class ListSearchBrowserSelectionEventArgs : EventArgs
    {
        public ListSearchBrowserSelectionEventArgs(IEnumerable<TWKeyValuePair> selectedItems)
        {
            this.SelectedItems = selectedItems;
        }
        public IEnumerable<TWKeyValuePair> SelectedItems { get; }        
    }
}
