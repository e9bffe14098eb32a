/*
 * Fills the pick ticket browser view from ten nullable filters: status, state, picked-for and
 * assigned-to ids, a creation date range, a number range, the picked-from id and the requester.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaPickTicketBrowserView
    {
        dsPickTicketBrowserView Fill(Nullable<System.Byte> statusId, Nullable<System.Byte> stateId, Nullable<System.Guid> pickForId, Nullable<System.Guid> assignedToId, Nullable<System.DateTime> dateCreatedStart, Nullable<System.DateTime> dateCreatedEnd, Nullable<System.Int32> numberFrom, Nullable<System.Int32> numberTo, Nullable<System.Guid> pickedFromId, Nullable<System.Guid> requestedById);
    }
}
