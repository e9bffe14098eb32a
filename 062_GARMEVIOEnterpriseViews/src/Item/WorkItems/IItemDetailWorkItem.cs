/*
 * Work item contract behind an item detail. It opens related work orders, service requests, master
 * and item details and work order templates, and shows a master browser popup. It also adds repair
 * parts, components or accessories by master ID, with one event for each of those three kinds.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Views.Share;


namespace GARMEVIO.Enterprise.Views.Item.WorkItems
{
	public interface IItemDetailWorkItem
	{
		event EventHandler<MasterRelationshipArgs> RepairPartsAddedEvent;
		event EventHandler<MasterRelationshipArgs> ComponenetsAddedEvent;
		event EventHandler<MasterRelationshipArgs> AccessoriesAddedEvent;

		void ViewWorkOrder(Guid workOrderId);
		void ViewServiceRequest(Guid sRequestId);
		void AddRepairParts(Guid[] masterIds);
		void AddComponents(Guid[] masterIds);
		void AddAccessories(Guid[] masterIds);
		/// <summary>
		/// dgCallback receives the chosen IDs as an AddItems delegate. AllowMultiple sets whether
		/// more than one item may be picked.
		/// </summary>
		void ShowMasterBrowserPopup(AddItems dgCallback, AssetKind assetType, bool AllowMultiple);
		void ShowMasterDetail(Guid masterId, bool activate);
		void ShowItemDetail(InventoryKey key, bool activate);
		CabPopupResult ShowWorkOrderTemplate(Guid workOrderId);
		CabPopupResult ShowNewWorkOrderTemplate(Guid masterId, Guid? itemId);
	}
}
