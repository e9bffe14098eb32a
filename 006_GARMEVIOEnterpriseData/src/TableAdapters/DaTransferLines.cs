/*
 * Reads transfer lines of the current organization into the client's TransferLinesDataTable,
 * either all lines of a transfer or one line by record id. Both loaders append rows through
 * Convert and then call AcceptChanges. Two helpers check whether a line exists and find the
 * transfer a line belongs to.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaTransferLines : IDaTransferLines
    {
        private readonly ITransfersService _service;
        public DaTransferLines(ITransfersService service)
        {
            _service = service;
        }

        public bool Contains(Guid recordId)
        {
            return _service.LineExists(UserInfo.OrgId, recordId);
        }

        public Guid GetTransferId(Guid recordId)
        {
            return _service.GetTransferId(UserInfo.OrgId, recordId);
        }

        /// <summary>
        /// Appends one row per line. The table is not cleared first, so rows from an earlier fill
        /// stay.
        /// </summary>
        public void FillLines(Guid transferId, dsTransfer.TransferLinesDataTable dt)
        {
            var dtos = _service.GetTransferLinesByTransaction(UserInfo.OrgId, transferId);
            foreach (var dto in dtos)
            {
                dt.AddTransferLinesRow(Convert(dto, dt.NewTransferLinesRow()));
            }
            dt.AcceptChanges();
        }

        /// <summary>
        /// Appends the single line with this record id, the same way FillLines does.
        /// </summary>
        public void GetByRecordId(Guid recordId, dsTransfer.TransferLinesDataTable dt)
        {
            var dto = _service.GetTransferLine(UserInfo.OrgId, recordId);
            dt.AddTransferLinesRow(Convert(dto, dt.NewTransferLinesRow()));
            dt.AcceptChanges();
        }

        /// <summary>
        /// Item, source entity, status, kit and owner come from the line's FromKey. Cost center and
        /// cost code come from the destination side, and the originating cost center goes to
        /// costCenterIdFrom. Optional values pass through SetNullable, which sets the column null
        /// when absent. The type column stores ItemType as text through ToString.
        /// </summary>
        private dsTransfer.TransferLinesRow Convert(LineDto line, dsTransfer.TransferLinesRow row)
        {
            row.recordId = line.Id;
            row.organizationId = line.OrgId;
            row.transferId = line.TransferId;
            row.itemId = line.FromKey.ItemId;
            row.itemNumber = line.ItemNumber;
            row.type = line.ItemType.ToString();
            row.description = line.Description;
            row.quantity = line.Quantity;
            DataRowUtility.SetNullable(line.Charge, value => row.charge = value, row.SetchargeNull);
            row.twEntityCreditId = line.FromKey.EntityId;
            row.twEntityCredit = line.TwEntityCredit;
            row.amount = line.Amount;
            DataRowUtility.SetNullable(line.FromKey.StatusCodeId, value => row.statusId = value, row.SetstatusIdNull);
            row.meter = line.Meter;
            DataRowUtility.SetNullable(line.ReturnDate, value => row.returnDate = value, row.SetreturnDateNull);
            DataRowUtility.SetNullable(line.FromKey.KitId, value => row.kitId = value, row.SetkitIdNull);
            row.personalIssue = line.ToPersonalIssue;
            row.lostAndFound = line.LostAndFound;
            row.ownerId = line.FromKey.OwnerId;
            DataRowUtility.SetNullable(line.ReturnToId, value =>row.returnToId = value, row.SetreturnToIdNull);
            DataRowUtility.SetNullable(line.ToCenterId, value => row.costCenterId = value, row.SetcostCenterIdNull);
            DataRowUtility.SetNullable(line.ToCodeId, value => row.costCodeId = value, row.SetcostCodeIdNull);
            DataRowUtility.SetNullable(line.FromCenterId, value => row.costCenterIdFrom = value, row.SetcostCenterIdFromNull);
            return row;
        }
    }
}
