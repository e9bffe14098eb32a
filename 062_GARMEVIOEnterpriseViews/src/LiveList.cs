/*
 * Keeps one list item current for a single ListType. The constructor registers with the
 * ListItemAddedSubject singleton, then obtains the item from the factory and resets it. After
 * that, each change notification resets the item again, unless the notification names an unrelated
 * list type.
 */
#region Namespace Dependencies

using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Interfaces;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

#endregion

namespace GARMEVIO.Enterprise.Views
{
    // A live list is a list that auto-updates given the notification of a list change
    class LiveList : IListItemAddedObserver
    {
        public IListItem ListItem { get; private set; }
        public readonly ListType ListType;

        public LiveList(ListType type)
        {
            ListType = type;
            ListItemAddedSubject.Instance.Register(this);
            ListItem = ListItemFactory.GetListItem(ListType);
            ListItem.ResetList();
        }

        public void ListChangedNotification(object sender, ListType? e)
        {
            // A null type resets the item. A matching type, or one that ListUtility.IsSubset
            // relates to this list type, also resets it. Any other type returns without resetting.
            if (e != null && ListType != e && !ListUtility.IsSubset(e.Value, ListType))
                return;

            ListItem.ResetList();
        }
    }
}
