/*
 * Declares an exported call that sends a list of items; the principal is optional and defaults to
 * null.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IInventoryManager
	{
		[TWExport]
		void SendItems(List<Guid> itemIds, Principal p = null);
	}
}
