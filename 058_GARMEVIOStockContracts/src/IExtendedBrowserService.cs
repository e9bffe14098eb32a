/*
 * Declares queries that produce ExtendedBrowserView rows, either from BrowserCriteria or from
 * BrowserView rows already fetched, along with a BrowserData conversion and a lost-and-found
 * browser query.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IExtendedBrowserService
	{
		[TWExport]
		List<ExtendedBrowserView> GetExtended(BrowserCriteria criteria, string orgId);

		List<ExtendedBrowserView> GetExtendedFromViews(string orgId, List<BrowserView> views);

		BrowserData ToBrowserData(List<ExtendedBrowserView> from);

		/// <summary>
		/// Only orgId and stockpointId are required; every other filter defaults to null and
		/// includeReinstatement to false. ILostFoundService declares the same signature.
		/// </summary>
		[TWExport]
		List<LostFoundBrowserViewDto> GetLostFoundBrowserViews(string orgId,
																		   Guid stockpointId,
																		   Guid? categoryId = null,
																		   Guid? assignToId = null,
																		   string itemNumberOrBarCode = null,
																		   Guid? itemId = null,
																		   Guid? supervisorId = null,
																		   DateTime? beginDate = null,
																		   DateTime? endDate = null,
																		   Guid? reasonToId = null,
																		   Guid? statusToId = null,
																		   bool includeReinstatement = false);
	}
}
