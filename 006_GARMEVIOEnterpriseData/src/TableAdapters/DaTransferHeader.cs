/*
 * Builds the single header row of a transfer from the transfers service, for the current
 * organization, and resolves display names for ids the DTO holds. Names for the from, to,
 * assigned-by and optional delivered-by entities come from one batched entities-service call. Cost
 * center and cost code descriptions each take their own call. Two helpers return only a transfer's
 * destination cost center or cost code id.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;


namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaTransferHeader : IDaTransferHeader
    {
        private readonly ITransfersService _service;
        private readonly IEntitiesService _entities;
        private readonly ICostCentersService _centers;
        private readonly ICostCodesService _codes;

        public DaTransferHeader(ITransfersService service, IEntitiesService entities, ICostCentersService centers, ICostCodesService codes)
        {
            _service = service;
            _entities = entities;
            _centers = centers;
            _codes = codes;
        }

        /// <summary>
        /// Appends one row to dt without clearing it, then AcceptChanges marks it Unchanged.
        /// </summary>
        public void FillHeader(Guid transferId, dsTransfer.TransferHeaderDataTable dt)
        {
            var dto = _service.GetTransferHeader(UserInfo.OrgId, transferId);
            // Gathers each entity id that needs a name so all names arrive in one GetDescription
            // call. DeliveredById is added only when it has a value.
            var entityIds = new List<Guid>
                {
                    dto.FromId,
                    dto.ToId,
                    dto.AssignedById,
                };

            if (dto.DeliveredById != null)
            {
                entityIds.Add(dto.DeliveredById.Value);
            }
            var descriptions = _entities.GetDescription(UserInfo.OrgId, entityIds);
            // The Guid.Empty entry maps that id to an empty string, so any lookup below whose id
            // is Guid.Empty yields an empty name.
            descriptions.Add(Guid.Empty, string.Empty);

            var row = dt.NewTransferHeaderRow();
            row.transferId = dto.Id;
            row.organizationId = dto.OrgId;
            row.stockpointId = dto.StockpointId;
            row.transferNumber = dto.Number;
            row.twEntityIdFrom = dto.FromId;
            row.twEntityFrom = descriptions[dto.FromId];
            row.twEntityIdTo = dto.ToId;
            row.twEntityTo = descriptions[dto.ToId];
            DataRowUtility.SetNullable(dto.FromCenterId, value => row.costCenterIdFrom = value, row.SetcostCenterIdFromNull);
            // Each optional cost center is written twice. SetNullable stores the id or sets the
            // column null. The description is fetched from the cost centers service only when the
            // id has a value, and is otherwise an empty string.
            row.costCenterFrom = dto.FromCenterId.HasValue
                                     ? _centers.GetCostCenterDescription(UserInfo.OrgId,
                                                                                                 dto.FromCenterId.Value)
                                     : string.Empty;
            DataRowUtility.SetNullable(dto.ToCenterId, value => row.costCenterIdTo = value, row.SetcostCenterIdToNull);
            row.costCenterTo = dto.ToCenterId.HasValue
                                   ? _centers.GetCostCenterDescription(UserInfo.OrgId,
                                                                                               dto.ToCenterId.Value)
                                   : string.Empty;
            // Both cost code ids are copied, but only the destination code gets a description
            // lookup.
            DataRowUtility.SetNullable(dto.FromCodeId, value => row.costCodeIdFrom = value, row.SetcostCodeIdFromNull);
            DataRowUtility.SetNullable(dto.ToCodeId, value => row.costCodeIdTo = value, row.SetcostCodeIdToNull);
            row.costCodeTo = dto.ToCodeId.HasValue
                                 ? _codes.GetCostCodeDescription(
                                     UserInfo.OrgId,
                                     dto.ToCodeId.Value)
                                 : string.Empty;
            row.assignedById = dto.AssignedById;
            row.assignedBy = descriptions[dto.AssignedById];
            row.assignmentDate = dto.AssignmentDate;
            DataRowUtility.SetNullable(dto.DeliveredById, value => row.deliveredById = value, row.SetdeliveredByIdNull);
            row.deliveredBy = dto.DeliveredById != null
                                  ? descriptions[dto.DeliveredById.Value]
                                  : string.Empty;
            DataRowUtility.SetNullable(dto.ReturnDate, value => row.returnDate = value, row.SetreturnDateNull);
            row.notes = dto.Notes;
            row.docNumber = dto.DocumentNumber;
            row.createdOn = dto.CreatedOn;
            row.deleted = dto.Deleted;
            row.inactive = dto.Inactive;
            // Source is stored as its integer value.
            row.sourceId = (int) dto.Source;
            DataRowUtility.SetNullable(dto.ResponsiblePartyId, value => row.responsiblePartyId = value, row.SetresponsiblePartyIdNull);

            dt.AddTransferHeaderRow(row);
            dt.AcceptChanges();
        }

        /// <summary>
        /// Fetches the whole header just to return its destination cost center id, which is null
        /// when none is set.
        /// </summary>
        public Guid? GetToCostCenter(Guid transferId)
        {
            return _service.GetTransferHeader(UserInfo.OrgId, transferId).ToCenterId;
        }

        public Guid? GetToCostCode(Guid transferId)
        {
            return _service.GetTransferHeader(UserInfo.OrgId, transferId).ToCodeId;
        }
    }
}
