/*
 * Sends new or edited receipt items to the receipts service on behalf of the signed-in user. Each
 * call builds a fresh Principal from the ambient UserInfo entity, organization and current
 * stockpoint, so the values in effect at call time are the ones sent.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Data
{
	public class ReceiptItemsAdapter : IReceiptItemsAdapter
	{
		private readonly IReceiptsService _receiptsService;

		public ReceiptItemsAdapter(IReceiptsService receiptsService)
		{
			_receiptsService = receiptsService;
		}

		public void CreateReceiptItems(List<ReceiptItemDto> newItems)
		{
			var principal = new Principal { ActingAs = new AuthenticatedUser { EmployeeId = UserInfo.EntityId, OrgId = UserInfo.OrgId, CurrentStockpointId = UserInfo.CurrentStockpointId } };
			_receiptsService.CreateReceiptItems(principal, newItems);
		}

		public void SaveReceiptItems(List<ReceiptItemDto> receiptItemDtos, Guid receiptHeaderId)
		{
			var principal = new Principal { ActingAs = new AuthenticatedUser { EmployeeId = UserInfo.EntityId, OrgId = UserInfo.OrgId, CurrentStockpointId = UserInfo.CurrentStockpointId } };
			// Unlike CreateReceiptItems, saving also carries the id of the receipt header that the
			// items belong to.
			_receiptsService.SaveReceiptItems(principal, receiptItemDtos, receiptHeaderId, true);
		}

	}
}
