/*
 * Sends a list of item ids in one call, with no result.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IInventoryManagerAdapter
	{
        void SendItems(List<Guid> itemIds);
	}
}
