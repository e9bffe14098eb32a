/*
 * Moves pick ticket headers between the pick tickets service and the typed PickTicketHeaders
 * table. FillByPickTicketId reads one header view for the current organization and copies it into
 * a new row, passing each optional field to SetNullable along with the row's matching Set...Null
 * method. Update and Delete forward to the service. The nested mapper goes the other way, turning
 * a typed row into a HeaderDto; an empty Guid or DateTime.MinValue in the row becomes null on the
 * DTO, just as a database null does.
 */
namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    using System;
    using System.Data;

    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Library.Entities;
    using GARMEVIO.Pick.Contracts;

    public class PickTicketHeadersAdapter : IPickTicketHeadersAdapter
    {
        private readonly IPickTicketsService _service;

        public PickTicketHeadersAdapter(IPickTicketsService service)
        {
            _service = service;
        }

        /// <summary>
        /// Deletes by organization and then id; the picked and to-pick adapters pass these to their
        /// service in the opposite order.
        /// </summary>
        public void Delete(System.Guid id)
        {
            _service.DeleteHeader(Models.UserInfo.OrgId, id);
        }

        public void FillByPickTicketId(dsPickTicketHeaders.PickTicketHeadersDataTable dataTable, object pickTicketId)
        {
            // The id arrives as object and is unboxed to Guid, so any other boxed type or null
            // throws before the service is called.
            HeaderViewDto dto = _service.GetHeader(Models.UserInfo.OrgId, (System.Guid)pickTicketId);

            // Unlike the single-row fills that clear first, this table isn't cleared, so rows
            // already in it stay beside the new one.
            dsPickTicketHeaders.PickTicketHeadersRow row = dataTable.NewPickTicketHeadersRow();
            row.pickTicketId       = dto.Id;
            row.orgId              = dto.OrgId;
            row.number             = dto.Number;
            row.createdById        = dto.CreatedById;
            row.createdOn          = dto.CreatedOn;
            row.stockpointId       = dto.StockpointId;
            dto.TemplateId.SetNullable(value => row.templateId           = value, row.SettemplateIdNull);
            // The DTO's To and From fields feed the row's pickFor and pickFrom columns, including
            // the cost center and cost code pairs.
            row.pickForId          = dto.ToId;
            dto.ToCenterId.SetNullable(value => row.pickForCostCenterId  = value, row.SetpickForCostCenterIdNull);
            dto.ToCodeId.SetNullable(value => row.pickForCostCodeId      = value, row.SetpickForCostCodeIdNull);
            row.pickFromId         = dto.FromId;
            dto.FromCenterId.SetNullable(value => row.pickFromCostCenterId = value, row.SetpickFromCostCenterIdNull);
            dto.FromCodeId.SetNullable(value => row.pickFromCostCodeId   = value, row.SetpickFromCostCodeIdNull);
            dto.RequestedById.SetNullable(value  => row.requestedById    = value, row.SetrequestedByIdNull);
            dto.DueDate.SetNullable(value => row.pickDueDate             = value, row.SetpickDueDateNull);
            dto.AssignedToId.SetNullable(value => row.assignedToId       = value, row.SetassignedToIdNull);
            row.statusId           = dto.StatusId;
            dto.PickedById.SetNullable(value => row.pickedById           = value, row.SetpickedByIdNull);
            row.note               = dto.Note;
            dto.ModifiedOn.SetNullable(value => row.modifiedOn           = value, row.SetmodifiedOnNull);

            dataTable.AddPickTicketHeadersRow(row);

            // Accepting changes leaves the new row Unchanged, so an Update straight after the fill
            // has nothing to insert for it.
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _service.Update(data);
        }

        /// <summary>
        /// Builds a HeaderDto from a typed header row, the reverse of the fill.
        /// </summary>
        public class PickTicketHeadersEntityRowMapper : IDataRowMapper<HeaderDto>
        {
            public HeaderDto Map(DataRow row)
            {
                // A row from any other table fails the cast with InvalidCastException.
                return Map((dsPickTicketHeaders.PickTicketHeadersRow)row);
            }

            private HeaderDto Map(dsPickTicketHeaders.PickTicketHeadersRow row)
            {
                HeaderDto dto = new HeaderDto();
                dto.Id             = row.pickTicketId;
                dto.OrgId          = row.orgId;
                dto.Number         = row.number;
                dto.CreatedById    = row.createdById;
                dto.CreatedOn      = row.createdOn;
                dto.StockpointId   = row.stockpointId;
                // pickForId and pickFromId are cast to Guid, so the row must hold Guid values in
                // those columns.
                dto.ToId           = (Guid)row.pickForId;
                dto.FromId         = (Guid)row.pickFromId;
                dto.StatusId       = row.statusId;
                dto.Note           = row.note;
          
                // The Is...Null check must come first, because short-circuiting keeps the typed
                // accessor, which throws on a null column, from being read. For example, a null
                // templateId and a templateId of Guid.Empty both give a TemplateId of null.
                if (row.IstemplateIdNull() || row.templateId == Guid.Empty)
                {
                    dto.TemplateId = null;
                }
                else
                {
                    dto.TemplateId = row.templateId;
                }
                if (row.IspickForCostCenterIdNull() || row.pickForCostCenterId == Guid.Empty)
                {
                    dto.ToCenterId = null;
                }
                else
                {
                    dto.ToCenterId = row.pickForCostCenterId;
                }
                if (row.IspickForCostCodeIdNull() || (row.pickForCostCodeId == null || row.pickForCostCodeId == Guid.Empty))
                {
                    dto.ToCodeId = null;
                }
                else
                {
                    dto.ToCodeId = row.pickForCostCodeId;
                }
                if (row.IspickFromCostCenterIdNull() || row.pickFromCostCenterId == Guid.Empty)
                {
                    dto.FromCenterId = null;
                }
                else
                {
                    dto.FromCenterId = row.pickFromCostCenterId;
                }
                if (row.IspickFromCostCodeIdNull() || (row.pickFromCostCodeId == null || row.pickFromCostCodeId == Guid.Empty))
                {
                    dto.FromCodeId = null;
                }
                else
                {
                    dto.FromCodeId = row.pickFromCostCodeId;
                }
                 if (row.IsrequestedByIdNull() || row.requestedById == Guid.Empty)
                {
                    dto.RequestedById = null;
                }
                else
                {
                    dto.RequestedById = row.requestedById;
                }
                // Dates use DateTime.MinValue as the empty test: a pickDueDate equal to MinValue
                // gives a null DueDate, and any other date is copied.
                if (row.IspickDueDateNull() || row.pickDueDate == DateTime.MinValue)
                {
                    dto.DueDate = null;
                }
                else
                {
                    dto.DueDate = row.pickDueDate;
                }
                if (row.IsassignedToIdNull() || row.assignedToId == Guid.Empty)
                {
                    dto.AssignedToId = null;
                }
                else
                {
                    dto.AssignedToId = row.assignedToId;
                }
                if (row.IspickedByIdNull() || row.pickedById == Guid.Empty)
                {
                    dto.PickedById = null;
                }
                else
                {
                    dto.PickedById = row.pickedById;
                }
                // modifiedOn gets the same MinValue test, so a row with no real modification date
                // yields a null ModifiedOn.
                if (row.IsmodifiedOnNull() || row.modifiedOn == DateTime.MinValue)
                {
                    dto.ModifiedOn = null;
                }
                else
                {
                    dto.ModifiedOn = row.modifiedOn;
                }

                return dto;
            }
        }
    }
}
