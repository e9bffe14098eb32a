/*
 * Turns an edited dsTransfer dataset into header and line DTOs and sends them to the stock
 * services, either as a plain transfer or as a transfer with items to retire. Each line's source
 * inventory key is built from the row, the caller's override dictionaries and the kit-break list.
 * Lines are then matched to picked pick-ticket items through GetPickTicketPickedId, which records
 * matches on the picked items themselves, so line order decides which entry a line gets.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;
using System.Data;
using System.Linq;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsTransfer;
using AssetInfo = GARMEVIO.Enterprise.Models.Common.AssetInfo;

namespace GARMEVIO.Enterprise.Data
{
	/// <summary>
	/// GARMEVIO.Enterprise.Data implementation of interface ITransferAdapter
	/// </summary>
	public class TransferAdapter : ITransferAdapter
	{
		private readonly ITransfersService _service;
		private readonly ITransferRetirementService _transferRetirementService;
		readonly IInvKeysService _keys;

		public TransferAdapter(ITransfersService service,
			ITransferRetirementService transferRetirementService,
			IInvKeysService keys)
		{
			_service = service;
			_transferRetirementService = transferRetirementService;
			_keys = keys;
		}

		public void Process(dsTransfer transfer, List<Models.Common.InventoryKey> breakFromKit, Dictionary<Guid,int> originalRowQuantities, Dictionary<Guid, bool> personalIssueChanges, Dictionary<Guid, Guid?> statusChanges, ItemsToRetireDto itemsToRetire = null, List<PickedTransferItem> pickedItems = null)
		{
			// Only the first header row is read, and the dataset must hold at least one or the
			// indexing throws.
			var header = transfer.TransferHeader[0];
			// A null document number or null notes become empty strings, while the other nullable
			// header columns become null.
			var hdr = new HeaderDto
			{
				Id = header.transferId,
				AssignedById = header.assignedById,
				AssignmentDate = header.assignmentDate,
				CreatedOn = header.createdOn,
				Deleted = header.deleted,
				DeliveredById = header.IsdeliveredByIdNull() ? (Guid?)null : header.deliveredById,
				DocumentNumber = header.IsdocNumberNull() ? string.Empty : header.docNumber,
				FromCenterId = header.IscostCenterIdFromNull() ? (Guid?)null : header.costCenterIdFrom,
				FromCodeId = header.IscostCodeIdFromNull() ? (Guid?)null : header.costCodeIdFrom,
				FromId = header.twEntityIdFrom,
				OrgId = header.organizationId,
				StockpointId = header.stockpointId,
				Number = header.transferNumber,
				ToCodeId = header.IscostCodeIdToNull() ? (Guid?)null : header.costCodeIdTo,
				ToId = header.twEntityIdTo,
				ToCenterId = header.IscostCenterIdToNull() ? (Guid?)null : header.costCenterIdTo,
				Notes = header.IsnotesNull() ? string.Empty : header.notes,
				ReturnDate = header.IsreturnDateNull() ? (DateTime?)null : header.returnDate,
				Source = Convert.ToByte(header.sourceId),
				Inactive = header.inactive,
				ResponsiblePartyId = header.IsresponsiblePartyNull() ? (Guid?)null : header.responsiblePartyId
			};

			var lines = new List<LineViewDto>();
			foreach (TransferLinesRow tranferLinesRow in transfer.TransferLines)
			{
				// The from key describes the stock being moved out. A pending change for the row's
				// recordId wins over the row's own value, but ToPersonalIssue and ToStatusCodeId
				// below always take the row's values. Example: a row with personalIssue true and a
				// change of false gives FromKey.PersonalIssue false and ToPersonalIssue true.
				GARMEVIO.Stock.Contracts.InventoryKey fromInvKeyDto = new GARMEVIO.Stock.Contracts.InventoryKey
				{
					EntityId = tranferLinesRow.twEntityCreditId,
					ItemId = tranferLinesRow.itemId,
					KitId = tranferLinesRow.IskitIdNull() ? (Guid?)null : tranferLinesRow.kitId,
					OwnerId = tranferLinesRow.ownerId,
					PersonalIssue = personalIssueChanges.TryGetValue(tranferLinesRow.recordId, out var personalIssue) ? personalIssue : tranferLinesRow.personalIssue,
					StatusCodeId = statusChanges.TryGetValue(tranferLinesRow.recordId, out var statusId) ? statusId : (tranferLinesRow.IsstatusIdNull() ? (Guid?) null : tranferLinesRow.statusId),
				};

				// Each line gets a fresh Id, and a null charge becomes 0. ItemType is the first
				// character of the type column. BreakFromKit is true when the converted from key
				// is in breakFromKit.
				lines.Add(new LineViewDto
				{
					Id = Guid.NewGuid(),
					Amount = tranferLinesRow.IsamountNull() ? null : tranferLinesRow.amount,
					Charge = tranferLinesRow.IschargeNull() ? 0 : tranferLinesRow.charge,
					Description = tranferLinesRow.description,
					FromCenterId = tranferLinesRow.IscostCenterIdFromNull() ? (Guid?)null : tranferLinesRow.costCenterIdFrom,
					FromKey = fromInvKeyDto,
					ItemNumber = tranferLinesRow.itemNumber,
					ItemType = tranferLinesRow.type[0],
					LostAndFound = tranferLinesRow.lostAndFound,
					OrgId = tranferLinesRow.organizationId,
					Meter = tranferLinesRow.IsmeterNull() ? null : tranferLinesRow.meter,
					Quantity = tranferLinesRow.quantity,
					ReturnDate = tranferLinesRow.IsreturnDateNull() ? (DateTime?)null : tranferLinesRow.returnDate,
					ReturnToId = tranferLinesRow.IsreturnToIdNull() ? (Guid?)null : tranferLinesRow.returnToId,
					ToCenterId = tranferLinesRow.IscostCenterIdNull() ? (Guid?)null : tranferLinesRow.costCenterId,
					ToCodeId = tranferLinesRow.IscostCodeIdNull() ? (Guid?)null : tranferLinesRow.costCodeId,
					ToPersonalIssue = tranferLinesRow.personalIssue,
					ToStatusCodeId = tranferLinesRow.IsstatusIdNull() ? (Guid?)null : tranferLinesRow.statusId,
					TransferId = tranferLinesRow.transferId,
					TwEntityCredit = tranferLinesRow.twEntityCredit,
					BreakFromKit = breakFromKit.Contains(InventoryKeyConverter.Convert(fromInvKeyDto)),
					PickTicketPickedId = GetPickTicketPickedId(pickedItems, tranferLinesRow, fromInvKeyDto),
				});
			}
			// A non-null itemsToRetire sends the whole transfer through the retirement service,
			// with null as its first argument. Otherwise the transfers service receives it with
			// the current organisation.
			if (itemsToRetire != null)
			{
				_transferRetirementService.Process(null, hdr, lines, itemsToRetire);
			}
			else
			{
				_service.Process(UserInfo.OrgId, hdr, lines);
			}


		}

		/// <summary>
		/// Returns null when no picked items were given. A uniquely tracked item takes the first
		/// entry with the same ItemId, whether or not that entry was matched before. Any other item
		/// needs an unmatched entry with equal quantity and a key equal under ==.
		/// </summary>
		private Guid? GetPickTicketPickedId(List<PickedTransferItem> pickedItems, TransferLinesRow row, GARMEVIO.Stock.Contracts.InventoryKey transferLineKey)
		{
			if (pickedItems == null)
				return null;

			var assetInfo = new AssetInfo(row.type);

			PickedTransferItem pickedItem = null;
			if (assetInfo.IsUniquelyTracked)
				pickedItem = pickedItems.FirstOrDefault(pi => pi.InventoryKey.ItemId == transferLineKey.ItemId);
			else
				pickedItem = pickedItems.FirstOrDefault(pi => pi.MatchedWithXferLine == false && pi.Quantity == row.quantity && pi.InventoryKey == transferLineKey);

			// Flagging the entry stops a later line in the same Process call from taking it again.
			// Example: two quantity-5 lines with one key and two such entries get one entry each.
			if(pickedItem != null)
				pickedItem.MatchedWithXferLine = true;

			return pickedItem?.PickedId;
		}

		public void Update(dsTransfer.TransferHeaderDataTable headers, DataTable lines)
		{
			_service.UpdateHeaders(headers);

			// GetChanges returns only added, modified and deleted rows, or null when there are
			// none. In that case UpdateLines is skipped, while headers are always sent.
			var changes = lines.GetChanges();

			if (changes != null)
			{
				_service.UpdateLines(changes);
			}
		}

		public string GetPickticketNumber(string orgId, Guid TransferId)
		{
			return _service.GetPickticketNumber(orgId, TransferId);
		}
	}
}
