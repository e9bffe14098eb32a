using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.CountInventory;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Share.Utility;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
	public class CountTicketModel
	{
		private List<InventoryKey> _removedInvKeys;
		private List<Guid> _removedLineIds;

		/// <summary>
		///		Get the remove from count ticket inventory items. 
		/// </summary>
		public IEnumerable<InventoryKey> RemovedInvKeys => _removedInvKeys;

		/// <summary>
		///   Get the removed count lines.
		/// </summary>
		public IEnumerable<Guid> RemovedLineIds => _removedLineIds;

		/// <summary>
		///   Gets the ticket the model was built from.
		/// </summary>
		public CountTicket Ticket { get; private set; }

		/// <summary>
		///   Gets the inventory to count now.
		/// </summary>
		public IList<ToCountView> ToCount { get; private set; }

		/// <summary>
		///   Gets the counted inventory lines.
		/// </summary>
		public BindingList<LineView> LineList { get; private set; }

		/// <summary>
		///   Gets the assets being counted.
		/// </summary>
		public BindingList<SummaryView> SummaryList { get; private set; }

		/// <summary>
		///   Construct from a CountTicket model, count lines, and inventory to count.
		/// </summary>
		/// <param name="ticket">The ticket to create a model from.</param>
		/// <param name="lines">The count lines.</param>
		/// <param name="toCount">The inventory to count.</param>
		/// <exception cref="InvalidOperationException"></exception>
		public CountTicketModel(CountTicket ticket, IList<LineView> lines, IList<ToCountView> toCount)
		{
			Ticket = ticket;
			ToCount = toCount;
			LineList = new BindingList<LineView>(lines);
			SummaryList = new BindingList<SummaryView>();
			// Every add or remove on LineList rebuilds all summaries, so the totals follow edits
			// made through the binding as well as through this class.
			LineList.ListChanged += (sender, e) => UpdateAllSummary();
			// This must run after ToCount and SummaryList are set, because it reads both and adds
			// summaries for every asset found in them.
			UpdateAllSummary();
			_removedInvKeys = new List<InventoryKey>();
			_removedLineIds = new List<Guid>();
		}

		/// <summary>
		///   Construct from a CountTicket model and inventory to count.
		/// </summary>
		/// <param name="ticket">The ticket to create a model from.</param>
		/// <param name="toCount">The inventory to count.</param>
		/// <exception cref="InvalidOperationException"></exception>
		public CountTicketModel(CountTicket ticket, IList<ToCountView> toCount)
		{
			Ticket = ticket;
			ToCount = toCount;
			var service = new CountTicketService();
			var summaries = service.GetCountSummaries(ticket.Id);
			// Summaries and totals come from the service here, not from UpdateAllSummary. The
			// lines below are the same lines flattened out of those summaries.
			SummaryList = new BindingList<SummaryView>(summaries.Select(ToSummaryView).ToList());
			LineList = new BindingList<LineView>(summaries.SelectMany(s => s.CountLines).ToList());
			LineList.ListChanged += (sender, e) => UpdateAllSummary();
			_removedInvKeys = new List<InventoryKey>();
			_removedLineIds = new List<Guid>();
		}

		/// <summary>
		///   Remove the Asset associated with the key from the
		///   ToCount List and LineList, keeping track of the removed key.
		/// </summary>
		/// <param name="key">The key whose Asset will be removed.</param>
		/// <exception cref="InvalidOperationException"></exception>
		/// <exception cref="ArgumentException"></exception>
		public void RemoveAll(InventoryKey key)
		{
			var asset = AssetFactory.Create(key);
			var removeCount = 0;
			// The loop runs backwards so that RemoveAt does not shift items the loop has not
			// reached yet. The same applies to the LineList loop.
			for (var i = ToCount.Count - 1; i >= 0; i--)
			{
				var current = AssetFactory.Create(ToCount[i].Key);
				// Entries match by asset, not by key, so every to-count entry or line whose key
				// builds an equal asset is removed.
				if (asset == current)
				{
					ToCount.RemoveAt(i);
					removeCount++;
				}
			}

			for (var i = LineList.Count - 1; i >= 0; i--)
			{
				var current = LineList[i].Asset;
				if (asset == current)
				{
					LineList.RemoveAt(i);
					removeCount++;
				}
			}

			// The key is recorded only when something was removed. A second call for the same key
			// finds nothing, so the key is not recorded twice.
			if (removeCount > 0)
			{
				_removedInvKeys.Add(key);
			}

			// No lines or to-count entries remain for the asset at this point, so this drops its
			// summary.
			UpdateSummary(asset.Key);
		}

		/// <summary>
		///   Remove the line, keeping track of the line key.
		/// </summary>
		/// <param name="toRemove">The line to remove.</param>
		/// <exception cref="InvalidOperationException"></exception>
		/// <exception cref="ArgumentException"></exception>
		public void RemoveLine(LineView toRemove)
		{
			// The id is recorded even when the line is not in LineList.
			_removedLineIds.Add(toRemove.Id);
			LineList.Remove(toRemove);
			UpdateSummary(toRemove.Key);
		}

		/// <summary>
		///   Add the Inventory to the to count list and update the summaries with the
		///   new line indicating un-counted inventory.
		/// </summary>
		/// <param name="addend">The to count to add.</param>
		/// <exception cref="InvalidOperationException"></exception>
		public void AddToCount(ToCountView addend)
		{
			// An asset already waiting to be counted is ignored, and its summary is not touched.
			if (CollectionUtil.HasMatch(ToCount, item => addend.Asset == item.Asset))
			{
				return;
			}

			ToCount.Add(addend);
			UpdateSummary(addend.Asset);
		}


		/// <summary>
		///   Add the line to the LineList and update the summaries.
		/// </summary>
		/// <param name="addend">The line to add.</param>
		/// <exception cref="InvalidOperationException"></exception>
		public void AddLine(LineView addend)
		{
			LineList.Add(addend);
			UpdateSummary(addend.Asset);
		}

		/// <summary>
		///   Refresh the summaries based on the Inventory Key.
		/// </summary>
		/// <param name="key">The key of the line or to count.</param>
		/// <exception cref="InvalidOperationException"></exception>
		public void Refresh(InventoryKey key)
		{
			UpdateSummary(key);
		}

		/// <summary>
		///   Remove the removed keys after they've been applied to the service.
		/// </summary>
		public void ClearRemoved()
		{
			// Call this only after the removals have been saved. Anything cleared before then is
			// no longer reported.
			_removedInvKeys.Clear();
			_removedLineIds.Clear();
		}

		/// <summary>
		///   Locate the view summary that corresponds to the asset. 
		/// </summary>
		/// <param name="toFind">The asset to find.</param>
		/// <returns>The summary locator if found, otherwise null.</returns>
		public SummaryView FindSummaryByAsset(Asset toFind)
		{
			foreach (var summary in SummaryList)
			{
				if (toFind == summary.Asset)
				{
					return summary;
				}
			}

			return null;
		}

		/// <summary>
		///   Update all summaries based on the inventory keys associated with
		///   to count and count lines.
		/// </summary>
		private void UpdateAllSummary()
		{
			List<Asset> allAssets = new List<Asset>();

			// Lines are handled before to-count entries. The list keeps each asset to a single
			// summary update, even when it has several lines.
			foreach (var line in LineList)
			{
				var current = line.Asset;
				if (allAssets.Contains(current))
				{
					continue;
				}

				allAssets.Add(current);
				UpdateSummary(current);
			}

			foreach (var toCount in ToCount)
			{
				var current = toCount.Asset;
				if (allAssets.Contains(current))
				{
					continue;
				}
				
				allAssets.Add(current);
				UpdateSummary(current);
			}

			foreach (var summary in SummaryList.ToList())
			{
				if (!allAssets.Contains(summary.Asset))
				{
					UpdateSummary(summary.Asset);
				}
			}
		}

		/// <summary>
		///   Create the asset that corresponds to the inventory key,
		///   then call UpdateSummary. 
		/// </summary>
		/// <param name="key">The inventory key.</param>
		/// <exception cref="ArgumentException"></exception>
		/// <exception cref="InvalidOperationException"></exception>
		private void UpdateSummary(InventoryKey key)
		{
			var asset = AssetFactory.Create(key);
			UpdateSummary(asset);
		}

		/// <summary>
		///   Create a summary if one does not already exist for the given asset.
		/// </summary>
		/// <param name="toLocate">The asset to find or create</param>
		private void UpdateSummary(Asset toLocate)
		{
			var summary = FindSummaryByAsset(toLocate);
			var linesOrToDoExist = LinesOrToDoExists(toLocate);
			// A summary exists only while the asset has a line or a to-count entry. Once both are
			// gone, the summary is removed.
			if (!linesOrToDoExist)
			{
				if (summary != null)
				{
					SummaryList.Remove(summary);
				}

				return;
			}

			if (summary == null)
			{
				// A summary built for a new asset is fetched from the service, so each first-seen
				// asset costs one service call.
				var service = new CountTicketService();
				summary = service.GetSummaryView(toLocate.Key);
				SummaryList.Add(summary);
			}

			// count lines to summary total
			summary.Total = 0;
			// The total is rebuilt from scratch on every update. For example, lines of 3 and 2
			// give 5. An asset with only a to-count entry keeps its summary with a total of 0.
			var lines = FindLinesByAsset(toLocate);
			foreach (var countLine in lines)
			{
				summary.Total += countLine.Count;
			}

			// uniquely tracked assets only go to 1 max.
			if (toLocate.Info.IsUniquelyTracked && summary.Total > 0)
			{
				summary.Total = 1;
			}
		}

		/// <summary>
		///   Checks to see if there are lines in the LineList or Inventory to Count.
		/// </summary>
		/// <param name="toFind">The asset to find, if exists return true.</param>
		/// <returns>True if the asset exists as Inventory to Count or a counted line.</returns>
		/// <exception cref="InvalidOperationException"></exception>
		/// <exception cref="ArgumentException"></exception>
		private bool LinesOrToDoExists(Asset toFind)
		{
			foreach (var invToCount in ToCount)
			{
				if (toFind == invToCount.Asset)
				{
					return true;
				}
			}

			foreach (var countLine in LineList)
			{
				if (toFind == countLine.Asset)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		///   Find all the counted lines based on the asset.
		/// </summary>
		/// <param name="toFind">The asset to find.</param>
		/// <returns>The list of lines corresponding to the search key.</returns>
		/// <exception cref="InvalidOperationException"></exception>
		/// <exception cref="ArgumentException"></exception>
		private IList<LineView> FindLinesByAsset(Asset toFind)
		{
			IList<LineView> lines = new List<LineView>();
			foreach (var line in LineList)
			{
				if (toFind == line.Asset)
				{
					lines.Add(line);
				}
			}

			return lines;
		}

		/// <summary>
		///   Create a new summary view for the dto. 
		/// </summary>
		/// <param name="dto">The dto to use.</param>
		/// <returns>The created Summary View.</returns>
		private SummaryView ToSummaryView(SummaryViewToProcess dto)
		{
			var ret = new SummaryView
			{
				Asset = dto.Asset,
				Bin = dto.Bin,
				Category = dto.Category,
				InStock = dto.InStock,
				ItemDescription = dto.ItemDescription,
				ItemNumber = dto.ItemNumber,
				ItemType = dto.Type,
				Key = dto.Key,
				KitNumber = dto.KitNumber,
				Manufacturer = dto.Manufacturer,
				Model = dto.Model,
				Owner = dto.Owner,
				PI = dto.Key.PersonalIssue ? "Y" : "N",
				Status = dto.ItemStatus,
				Total = dto.Total
			};
			return ret;
		}
	}
}
