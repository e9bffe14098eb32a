/*
 * Moves the picked lines of a pick ticket between the pick tickets service and the typed
 * PickTicketPicked table. The fill turns each picked view DTO for the current organization into a
 * new row, and the nested mapper turns a row back into a PickedDto; Update and Delete forward to
 * the service. Optional ids are handled in two ways. Nullable ones go through SetNullable or
 * become null. ItemId, EntityId, OwnerId and ManagerId are compared with Guid.Empty: an empty DTO
 * value becomes a database null in the row, and a null or empty column becomes Guid.Empty again.
 */
namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    using System;
    using System.Data;

    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Library.Entities;

    using GARMEVIO.Pick.Contracts;

    public class PickTicketPickedAdapter : IPickTicketPickedAdapter
    {
        private readonly IPickTicketsService _service;

        public PickTicketPickedAdapter(IPickTicketsService service)
        {
            _service = service;
        }

        public void Delete(System.Guid id)
        {
            // The id goes first and the organization second, the reverse of the header adapter's
            // delete.
            this._service.DeletePicked(id, Models.UserInfo.OrgId);
        }

        public void FillByPickTicketId(dsPickTicketPicked.PickTicketPickedDataTable dataTable, object pickTicketId)
        {
            // The id must be a boxed Guid, or the unboxing throws.
            var dtos = _service.GetPicked(Models.UserInfo.OrgId, (System.Guid)pickTicketId);

            // One row is added per DTO without clearing the table first, so earlier rows remain;
            // an empty result adds nothing but still reaches AcceptChanges.
            foreach (PickedViewDto dto in dtos)
            {
                dsPickTicketPicked.PickTicketPickedRow row = dataTable.NewPickTicketPickedRow();
                row.id               = dto.Id;
                row.pickTicketId     = dto.PickTicketId;
                row.lineId           = dto.LineId;
                row.orgId            = dto.OrgId;

                dto.MasterId.SetNullable(value => row.masterId = value, row.SetmasterIdNull);
                // ItemId is compared with Guid.Empty rather than passed to SetNullable; an empty
                // value writes a null itemId.
                if (dto.ItemId == Guid.Empty)
                {
                    row.SetitemIdNull();
                }
                else
                {
                    row.itemId = dto.ItemId;
                }

                dto.DescriptionId.SetNullable(value => row.descriptionId = value, row.SetdescriptionIdNull);

                row.pickedQty      = dto.PickedQty;

                // EntityId follows the same rule: Guid.Empty writes a null pickedFromId, and any
                // other value is stored there.
                if (dto.EntityId == Guid.Empty)
                {
                    row.SetpickedFromIdNull();
                }
                else
                {
                    row.pickedFromId = dto.EntityId; //--> it is the actual pickedFromId
                }

                dto.FromCenterId.SetNullable(value => row.pickedFromCostCenterId = value, row.SetpickedFromCostCenterIdNull);
                dto.FromCodeId.SetNullable(value => row.pickedFromCostCodeId     = value, row.SetpickedFromCostCodeIdNull);
                // ToCostCodeId lands in the pickedForCostCodeId column, the only pickedFor column
                // this method sets.
                dto.ToCostCodeId.SetNullable(value => row.pickedForCostCodeId    = value, row.SetpickedForCostCodeIdNull);
                row.pickedById       = dto.PickedById;
                row.createdOn        = dto.CreatedOn;
                dto.TransferId.SetNullable(value => row.transferId               = value, row.SettransferIdNull);
                row.personalIssue    = dto.PersonalIssue;
                dto.StatusCodeId.SetNullable(value => row.itemStatusId           = value, row.SetitemStatusIdNull);                
                dto.KitId.SetNullable(value => row.kitId                         = value, row.SetkitIdNull);

                // OwnerId and ManagerId repeat the empty-to-null rule used for ItemId.
                if (dto.OwnerId == Guid.Empty)
                {
                    row.SetownerIdNull();
                }
                else
                {
                    row.ownerId          = dto.OwnerId;
                }

                if (dto.ManagerId == Guid.Empty)
                {
                    row.SetmanagerIdNull();
                }
                else
                {
                    row.managerId        = dto.ManagerId;
                }

                dataTable.AddPickTicketPickedRow(row);
            }

            // Rows added in the loop become Unchanged, so a later Update won't send them as
            // inserts.
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            this._service.Update(data);
        }

        /// <summary>
        /// Builds a PickedDto from a typed picked row, the reverse of the fill.
        /// </summary>
        public class PickTicketPickedEntityRowMapper : IDataRowMapper<PickedDto>
        {
            public PickedDto Map(DataRow row)
            {
                // Rows from any other table fail this cast with InvalidCastException.
                return Map((dsPickTicketPicked.PickTicketPickedRow)row);
            }

            private PickedDto Map(dsPickTicketPicked.PickTicketPickedRow row)
            {
                PickedDto dto = new PickedDto();
                dto.Id             = row.id;
                dto.PickTicketId   = row.pickTicketId;
                dto.LineId         = row.lineId;
                dto.OrgId          = row.orgId;
                dto.PickedQty      = row.pickedQty;
                dto.PickedById     = row.pickedById;
                // These columns are read without a null test, so they must hold values; every
                // other column is tested for null first.
                dto.CreatedOn      = row.createdOn;

                // Each Is...Null test runs before the value is read, because the typed accessor
                // throws on a null column; a null or Guid.Empty masterId gives a null MasterId.
                if (row.IsmasterIdNull() || row.masterId == Guid.Empty)
                {
                    dto.MasterId = null;
                }
                else
                {
                    dto.MasterId = row.masterId;
                }
                // Here the result is Guid.Empty rather than null, matching how the fill turns an
                // empty ItemId into a null itemId; a null column therefore comes back as
                // Guid.Empty and is written as null again.
                if (row.IsitemIdNull() || row.itemId == Guid.Empty)
                {
                    dto.ItemId   = Guid.Empty;
                }
                else
                {
                    dto.ItemId   = row.itemId;
                }
                if (row.IsdescriptionIdNull() || row.descriptionId == Guid.Empty)
                {
                    dto.DescriptionId = null;
                }
                else
                {
                    dto.DescriptionId = row.descriptionId;
                }                
                if (row.IspickedFromIdNull() || row.pickedFromId == Guid.Empty)
                {
                    dto.EntityId      = Guid.Empty;
                }
                else
                {
                    dto.EntityId      = row.pickedFromId;
                }
                if (row.IspickedFromCostCenterIdNull() || row.pickedFromCostCenterId == Guid.Empty)
                {
                    dto.FromCenterId      = null;
                }
                else
                {
                    dto.FromCenterId      = row.pickedFromCostCenterId;
                }
                if (row.IspickedFromCostCodeIdNull() || row.pickedFromCostCodeId == Guid.Empty)
                {
                    dto.FromCodeId   = null;
                }
                else
                {
                    dto.FromCodeId   = row.pickedFromCostCodeId;
                }
                if (row.IstransferIdNull() || row.transferId == Guid.Empty)
                {
                    dto.TransferId   = null;
                }
                else
                {
                    dto.TransferId   = row.transferId;
                }
                // personalIssue collapses to a boolean: null or false gives false, and true gives
                // true.
                if (row.IspersonalIssueNull() || !row.personalIssue)
                {
                    dto.PersonalIssue = false;
                }
                else
                {
                    dto.PersonalIssue = row.personalIssue;
                }
                if (row.IsitemStatusIdNull() || row.itemStatusId == Guid.Empty)
                {
                    dto.StatusCodeId = null;
                }
                else
                {
                    dto.StatusCodeId = row.itemStatusId;
                }
                if (row.IskitIdNull() || row.kitId == Guid.Empty)
                {
                    dto.KitId        = null;
                }
                else
                {
                    dto.KitId        = row.kitId;
                }
                // OwnerId and ManagerId, like ItemId and EntityId, become Guid.Empty rather than
                // null when the column is null or empty.
                if (row.IsownerIdNull() || row.ownerId == Guid.Empty)
                {
                    dto.OwnerId      = Guid.Empty;
                }
                else
                {
                    dto.OwnerId      = row.ownerId;
                }
                if (row.IsmanagerIdNull() || row.managerId == Guid.Empty)
                {
                    dto.ManagerId    = Guid.Empty;
                }
                else
                {
                    dto.ManagerId    = row.managerId;
                }
                // pickedForCostCodeId maps back to ToCostCodeId, mirroring the fill.
                if (row.IspickedForCostCodeIdNull() || row.pickedForCostCodeId == Guid.Empty)
                {
                    dto.ToCostCodeId = null;
                }
                else
                {
                    dto.ToCostCodeId = row.pickedForCostCodeId;
                }

                return dto;
            }
        }
    }
}
