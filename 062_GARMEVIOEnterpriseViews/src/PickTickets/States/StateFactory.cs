/*
 * Turns a pick ticket status, given as a byte id or a name, into a new state object bound to the
 * given pickTicket. The id overload looks up the name and passes it to the name overload.
 */
using System;

namespace GARMEVIO.Enterprise.Views.PickTickets.States
{
    internal static class StateFactory
    {
    
        public static IPickTicketState Create(byte statusId, ctrPickTicket pickTicket)
        {
            // The status list is loaded afresh on every call before the id is mapped to its name.
            var statii = new Business.PickTickets.PickTicketStatii();
            statii.GetPickTicketStatii();
            var stateName = statii.SelectName(statusId);
            return Create(stateName, pickTicket);
        }

        public static IPickTicketState Create(string stateName, ctrPickTicket pickTicket)
        {
            // Matching ignores case and surrounding spaces, so " Ready To Pick " becomes "ready to
            // pick". A null name returns null, while any other unknown name throws
            // ArgumentException.
            switch (stateName?.ToLower().Trim())
            {
                case null:
                    return null;
                case "draft":
                    return new Draft(pickTicket);
                case "requested":
                    return new Requested(pickTicket);
                case "ready to pick":
                    return new ReadyToPick(pickTicket);
                case "in progress":
                    return new InProgress(pickTicket);
                case "done picking":
                    return new InProgress(pickTicket);
                case "complete":
                    return new Complete(pickTicket);
                case "incomplete":
                    return new Incomplete(pickTicket);
                case "cancelled":
                    return new Cancelled(pickTicket);
                default:
                    throw new ArgumentException($"stateName '{stateName}' is not a known state.");
            }
        }
    }
}
