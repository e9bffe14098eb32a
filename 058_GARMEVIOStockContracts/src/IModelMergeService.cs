/*
 * Declares an exported merge of several master ids into one target master, performed on behalf of
 * a principal.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IModelMergeService
	{
		[TWExport(null, true, true, false, false, false, null, "ExecuteDataMergeUtility")]
		void Merge(Principal principal, Guid masterIdToMergeInto, IEnumerable<Guid> masterIdsToMergeFrom);
	}
}
