/*
 * Contract for an item detail screen built on the generic detail. It adds three events,
 * SavingDetailEvent, SaveDetailEvent and MasterChangeEvent, and exposes the editing state, asset,
 * master and item rows, a stock-level permission flag and the owning work item.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Item.State;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.Share;


namespace GARMEVIO.Enterprise.Views.Item
{

	/// <summary>
	/// All three delegates share the EventHandler signature, so one method can subscribe to any of
	/// them.
	/// </summary>
	public delegate void SavingDetailHandler(object sender, EventArgs e);
	public delegate void SaveDetailHandler(object sender, EventArgs e);
	public delegate void MasterChangeHandler(object sender, EventArgs e);

	public interface IItemDetail : IDetail
	{
		event SavingDetailHandler SavingDetailEvent;
		event SaveDetailHandler SaveDetailEvent;
		event MasterChangeHandler MasterChangeEvent;

		DetailState State { get; }
		Asset Asset { get; set; }
		GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasters.MastersRow MasterRow { get; set; }
		DSItem.ItemsRow ItemRow { get; set; }
		bool AllowStockLevelChanges { get; }
		IItemDetailWorkItem WorkItem { get; }
	}

}
