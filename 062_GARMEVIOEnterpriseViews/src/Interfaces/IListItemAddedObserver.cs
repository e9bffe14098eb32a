/*
 * Internal callback that is told when a list changes; the list type may be null.
 */
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Interfaces
{
    internal interface IListItemAddedObserver
    {
        void ListChangedNotification(object sender, ListType? e);
    }
}
