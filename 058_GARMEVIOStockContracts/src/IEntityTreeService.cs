/*
 * Declares access to stockpoint entity trees for one organisation, a run over an optional list of
 * organisations, and the stockpoints that are visible from a pinned location.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IEntityTreeService
	{
		EntityTreeNode Get(string orgId, Guid stockpointId);

		List<EntityTreeNode> Get(string orgId);

		[TWExport]
		void Run(List<string> orgIds = null);

		[TWExport]
		List<Guid> VisibleStockpoints(string orgId, Guid pinnedLocationId, bool includeCurrentStockpoint);
	}
}
