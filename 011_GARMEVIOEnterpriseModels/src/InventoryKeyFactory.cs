/*
 * Builds InventoryKey values, made of entity, item, personal-issue flag, status, kit and owner,
 * from the row and DTO shapes of several views. Each overload copies the matching fields, so a
 * null status or kit in the source becomes a null on the key. The overloads treat missing ids
 * differently: some read nullable values with .Value and throw when empty, while the retiring-tool
 * ones substitute Guid.Empty or false.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;

namespace GARMEVIO.Enterprise.Models
{
	public static class InventoryKeyFactory
	{
		public static InventoryKey Create(dsToolBrowserFill.ToolBrowserViewRow from)
		{
			InventoryKey result = new InventoryKey();
			result.EntityId = from.assignedToId;
			result.ItemId = from.itemId;
			result.PersonalIssue = from.personalIssue;
			
			// Typed DataSet columns throw when read as DBNull, so status and kit are checked first
			// and left null when empty.
			if (from.IsitemStatusIdNull())
			{
				result.StatusCodeId = null;
			}
			else
			{
				result.StatusCodeId = from.itemStatusId;
			}

			if (from.IskitIdNull())
			{
				result.KitId = null;
			}
			else
			{
				result.KitId = from.kitId;
			}

			// Owner is read unguarded, so the row must hold one.
			result.OwnerId = from.ownerId;
			return result;
		}

		public static InventoryKey Create(dsInventoryKeys.InventoryKeysRow from)
		{
			InventoryKey result = new InventoryKey();
			result.ItemId = from.itemId;
			result.EntityId = from.entityId;
			result.OwnerId = from.ownerId;
			result.PersonalIssue = from.personalIssue;

			// A null kit or status leaves the key's own default in place.
			if (!from.IskitIdNull())
			{
				result.KitId = from.kitId;
			}
			if (!from.IsstatusCodeIdNull())
			{
				result.StatusCodeId = from.statusCodeId;
			}

			return result;
		}

		public static InventoryKey Create(LostFoundBrowserViewDto from)
		{
			var inventoryKey = new InventoryKey();
			inventoryKey.EntityId = from.EntityId;
			inventoryKey.ItemId = from.ItemId;
			inventoryKey.PersonalIssue = from.PersonalIssue;
			inventoryKey.StatusCodeId = from.ItemStatusId;
			inventoryKey.KitId = from.KitId;
			var ownerIdNullable = from.OwnerId;
			// OwnerId must hold a value here, since .Value throws on null.
			inventoryKey.OwnerId = ownerIdNullable.Value;

			return inventoryKey;
		}


		public static InventoryKey Create(dsScanBoxView.ScanBoxViewRow from)
		{
			InventoryKey result = new InventoryKey();
			result.EntityId = from.entityId;
			result.ItemId = from.itemId;
			result.PersonalIssue = from.personalIssue;
			if (from.IsitemStatusIdNull())
			{
				result.StatusCodeId = null;
			}
			else
			{
				result.StatusCodeId = from.itemStatusId;
			}

			if (from.IskitIdNull())
			{
				result.KitId = null;
			}
			else
			{
				result.KitId = from.kitId;
			}

			result.OwnerId = from.ownerId;
			return result;
		}

		public static InventoryKey Create(dsKitContentsView.KitContentsViewRow from)
		{
			Guid entityId = from.entityId;
			Guid itemId = from.itemId;
			bool personalItem = from.personalIssue;
			Guid? iStatusCodeId = !from.IsitemStatusIdNull() ? from.itemStatusId : (Guid?)null;
			Guid? kitId = !from.IskitIdNull() ? from.kitId : (Guid?)null;
			// Arguments run entity, item, personal flag, status, kit, owner.
			var result = new InventoryKey(entityId, itemId, personalItem, iStatusCodeId, kitId, from.ownerId);
			return result;
		}

		public static InventoryKey Create(ReinstateToolViewEntity from)
		{
			// AssignedToId, PersonalIssue and OwnerId must be set or .Value throws; the entity has
			// no kit field, so KitId is null.
			var retirementKey = new InventoryKey()
			{
				EntityId = from.AssignedToId.Value,
				ItemId = from.ItemId,
				PersonalIssue = from.PersonalIssue.Value,
				StatusCodeId = from.StatusId,
				KitId = null,
				OwnerId = from.OwnerId.Value,
			};

			return retirementKey;
		}

		public static InventoryKey Create(dsRetireToolsFill.RetiringToolViewRow from)
		{
			// Null entity, item and owner become Guid.Empty and a null personal flag becomes
			// false, so missing values do not throw.
			var key = new InventoryKey()
			{
				EntityId = from.IsentityIdNull() ? Guid.Empty : from.entityId,
				ItemId = from.IsitemIdNull() ? Guid.Empty : from.itemId,
				PersonalIssue = !from.IspersonalIssueNull() && from.personalIssue
			};

			if (from.IsitemStatueIdNull())
			{
				key.StatusCodeId = null;
			}
			else
			{
				key.StatusCodeId = from.itemStatueId;
			}

			if (from.IskitIdNull())
			{
				key.KitId = null;
			}
			else
			{
				key.KitId = from.kitId;
			}

			key.OwnerId = from.IsownerIdNull() ? Guid.Empty : from.ownerId;
			return key;
		}

		public static InventoryKey Create(RetiringToolViewEntity from)
		{
			// Same Guid.Empty fallback for the nullable ids; status and kit pass through as
			// nullable.
			var key = new InventoryKey()
			{
				EntityId = from.EntityId ?? Guid.Empty,
				ItemId = from.ItemId ?? Guid.Empty,
				PersonalIssue = from.PersonalIssue,
				StatusCodeId = from.ItemStatusId,
				KitId = from.KitId,
				OwnerId = from.OwnerId ?? Guid.Empty
			};

			return key;
		}

		public static InventoryKey Create(dsTransfer.TransferLinesRow from)
		{
			Guid itemId = from.itemId;
			Guid twEntityCreditId = from.twEntityCreditId;
			// This local holds itemId and fills the item slot; the credited entity id becomes the
			// key's entity.
			Guid entityId = itemId;
			bool personalItem = from.personalIssue;
			Guid? twStatusId = !from.IsstatusIdNull() ? from.statusId : (Guid?) null;
			Guid? twKitId = !from.IskitIdNull() ? from.kitId : (Guid?) null;
			var result = new InventoryKey(twEntityCreditId, entityId, personalItem, twStatusId, twKitId, from.ownerId);
			return result;
		}
	}
}
