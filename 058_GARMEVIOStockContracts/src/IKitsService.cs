/*
 * Declares kit creation with optional contents, reads of kit contents for one kit or for several
 * kits, and a lookup of the top kit id for an item.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Users;

namespace GARMEVIO.Stock.Contracts
{
	[GARMEVIO.Library.Export.TWExport]
	public interface IKitsService
	{
		/// <summary>
		/// Each contents entry is a tuple of an InventoryKey, an int, a nullable Guid and a string;
		/// contents, number, barcode and now all default to null.
		/// </summary>
		void AddKit(string orgId,
					Guid userId,
					Source source,
					Guid id,
					Guid categoryId,
					Guid descriptionId,
					Guid assignedToId,
					List<Tuple<InventoryKey, int, Guid?, string>> contents = null,
					string number = null,
					string barcode = null,
					DateTime? now = null);

		[TWExport]
		List<BrowserView> GetKitContents(string orgId, Guid kitId, Guid? kitAssignmentId,
									 Guid? itemId = null);

		[TWExport]
		Guid GetTopKitId(string orgId, Guid itemId);

		[TWExport]
		List<BrowserView> GetKitsContents(string orgId, List<Guid> kitIds, Guid? kitAssignmentId, Guid? itemId = null);
	}
}
