/*
 * Loads pick-ticket browser records into a dsPickTicketBrowserView. Fill sends the caller's
 * filters to the pick tickets service, adding the current user's organization and stockpoint. For
 * each record it creates a new row from the result table, lets Convert copy the record into it,
 * and adds it. The due date and the assigned-to and requested-by ids are written through
 * SetNullable with the matching null setters. The returned rows stay in the Added state because
 * AcceptChanges is not called.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Pick.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class daPickTicketBrowserView : IdaPickTicketBrowserView
    {
        private readonly IPickTicketsService _pickTickets;

        public daPickTicketBrowserView(IPickTicketsService pickTickets)
        {
            _pickTickets = pickTickets;
        }

        /// <summary>
        /// Every filter is nullable and is forwarded as given. The stockpoint is not a parameter:
        /// UserInfo.CurrentStockpointId is inserted between numberTo and pickedFromId in the
        /// service call.
        /// </summary>
        public dsPickTicketBrowserView Fill(byte? statusId, byte? stateId, Guid? pickForId, Guid? assignedToId, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, int? numberFrom, int? numberTo, Guid? pickedFromId, Guid? requestedById)
        {
            var dtos = _pickTickets.GetPickTicketBrowserViews(UserInfo.OrgId, statusId, stateId, pickForId, assignedToId, dateCreatedStart, dateCreatedEnd, numberFrom, numberTo, UserInfo.CurrentStockpointId, pickedFromId, requestedById);
            var result = new dsPickTicketBrowserView();
            var resultTable = result.PickTicketBrowserView;

            foreach (var dto in dtos)
            {
                // NewPickTicketBrowserViewRow gives a detached row with this table's schema.
                // Convert fills it, and AddPickTicketBrowserViewRow attaches it to the same table.
                resultTable.AddPickTicketBrowserViewRow(Convert(dto, resultTable.NewPickTicketBrowserViewRow()));
            }

            return result;
        }

        /// <summary>
        /// Fills the supplied row in place and returns that same row, so Fill can pass the result
        /// straight to the add call.
        /// </summary>
        private dsPickTicketBrowserView.PickTicketBrowserViewRow Convert(PickTicketBrowserViewDto dto, dsPickTicketBrowserView.PickTicketBrowserViewRow row)
        {
            row.status = dto.Status;
            row.state = dto.State;
            row.number = dto.Number;
            row.createdOn = dto.CreatedOn;
            row.pickFor = dto.PickFor;
            row.assignedTo = dto.AssignedTo;
            row.pickedBy = dto.PickedBy;
            row.pickFrom = dto.PickFrom;
            row.requestedBy = dto.RequestedBy;
            // The due date and the assigned-to and requested-by ids are optional on the record.
            // Each is paired with its null setter so an absent value can be written as a database
            // null.
            DataRowUtility.SetNullable(dto.PickDueDate, value => row.pickDueDate = value, row.SetpickDueDateNull);
            row.pickForId = dto.PickForId;
            row.pickFromId = dto.PickFromId;
            DataRowUtility.SetNullable(dto.AssignedToId, value => row.assignedToId = value, row.SetassignedToIdNull);
            DataRowUtility.SetNullable(dto.RequestedById, value => row.requestedById = value, row.SetrequestedByIdNull);
            row.pickTicketId = dto.PickTicketId;
            row.statusId = dto.StatusId;
            row.stateId = dto.StateId;
            row.orgId = dto.OrgId;

            return row;
        }
    }
}
