/*
 * Processes and saves transfers, and reads a pick ticket number by org and transfer id. Process
 * takes the transfer data set with side data keyed by Guid: original row quantities, personal
 * issue changes and status changes. It also takes inventory keys to break from kits and optional
 * retire and pick lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface ITransferAdapter
	{
        /// <summary>
        /// itemsToRetire and pickedItems default to null, so callers without them pass only the
        /// first five arguments.
        /// </summary>
        void Process(dsTransfer transfer, List<InventoryKey> breakFromKit, Dictionary<Guid, int> originalRowQuantities, Dictionary<Guid, bool> personalIssueChanges, Dictionary<Guid, Guid?> statusChanges, ItemsToRetireDto itemsToRetire = null, List<PickedTransferItem> pickedItems = null);
        void Update(dsTransfer.TransferHeaderDataTable headers, DataTable lines);
        string GetPickticketNumber(string orgId, Guid transferId);
	}
}
