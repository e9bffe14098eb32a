/*
 * Infragistics ValueList for one ListType. It holds a base list of items plus extra items added on
 * demand. PopulateBaseList clears the items and refills them from the list item that
 * ListItemFactory returns, starting with a blank entry. PopulateItemsNotInBaseList appends one
 * missing id with its description and records it in AddedToList. SetToBaseList can then strip the
 * extras again, and ResetList rebuilds everything from scratch.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using System.Diagnostics;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.ValueList
{
    internal class TWValueList : Infragistics.Win.ValueList
    {
        private const string DescriptionColumnName = "description";

        #region Private Variables
        private readonly ListType _listType;
        /// <summary>
        /// Ids added beyond the base list, in the order they were added. SetToBaseList and
        /// ResetList clear it.
        /// </summary>
        private List<Guid> _addedToList = new List<Guid>();
        #endregion
        #region Properties
        private List<Guid> AddedToList
        {
            get
            {
                return _addedToList;
            }
        }
        private ListType ListType
        {
            get 
            { 
                return _listType; 
            }
        }
        #endregion
        internal TWValueList(ListType listType)
        {
            _listType = listType;
        }
        #region Public
        internal bool IsListType(ListType listType)
        {
            return listType == ListType;
        }
        /// <summary>
        /// Null or empty input returns false. The method returns true as soon as one entry equals
        /// this list's type.
        /// </summary>
        internal bool IsListType(List<ListType> listTypes)
        {
            if(listTypes == null)
                return false;
            foreach (ListType listType in listTypes)
            {
                if (listType == ListType)
                    return true;
            }
            return false;
        }
        internal void ResetList()
        {
            // The tracked extras are cleared first because PopulateBaseList wipes every item;
            // otherwise the recorded ids would name entries that no longer exist.
            AddedToList.Clear();
            PopulateBaseList();
        }
        internal void SetToBaseList()
        {
            // Removes only the items recorded in AddedToList and leaves the base items in place.
            foreach (Guid guid in AddedToList)
            {
                if (ValueListItems.Contains(guid))
                {
                    ValueListItems.Remove(guid);
                }
            }
            AddedToList.Clear();
        }
        #endregion

        #region Internal
        internal void PopulateBaseList()
        {
            #region Clear list
            ValueListItems.Clear();
            #endregion
            #region Fill
            IListItem listItem = ListItemFactory.GetListItem(ListType);
            // Filled with ListOptions.Active. Ids outside that fill reach this list only through
            // PopulateItemsNotInBaseList.
            listItem.Fill(null, true, ListOptions.Active, true);

            #endregion
            #region Add Blank ValueListItem at 0 index
            // With no DataTable the list stays empty, without even the blank item.
            if (listItem.DataTable == null)
                return;
            // The blank item, with a null data value, comes first; Exists skips it.
            ValueListItems.Add(null, "");
            #endregion
            for (int i = 0; i < listItem.DataTable.Rows.Count; i++)
            {
                // Each row supplies its ValueMember column as the data value and its DisplayMember
                // text as the display text. For example, three rows give four items counting the
                // blank.
                ValueListItems.Add(listItem.DataTable.Rows[i][listItem.ValueMember], listItem.DataTable.Rows[i][listItem.DisplayMember].ToString());
            }
        }
        internal void PopulateItemsNotInBaseList(Guid listItemId)
        {
            IListItem listItem = ListItemFactory.GetListItem(ListType);
            // A description is looked up only for a missing id. An id with no description is not
            // added and fails the debug assertion.
            if (!Exists(listItemId))
            {
                string description = listItem.GetDescription(listItemId);
                if (!string.IsNullOrEmpty(description))
                {
                    AddedToList.Add(listItemId);
                    ValueListItems.Add(listItemId, description);
                }
                else
                {
                    Debug.Fail("Description does not exist.");
                }
            }
        }
        #endregion

        #region Privates
        private bool Exists(Guid listItemId)
        {
            // Linear scan over every item. The blank entry with a null data value is skipped
            // before the Guid unbox.
            foreach (ValueListItem valueListItem in ValueListItems)
            {
                if (valueListItem.DataValue == null)
                    continue;
                Guid? guid = (Guid)valueListItem.DataValue;
                if (guid == null)
                    continue;
                if (guid.Value == listItemId)
                    return true;
            }
            return false;
        }
        #endregion
    }
}
