/*
 * Declares a lookup of an item's effective class as a KeyValue, and a DataTable extension whose
 * class, master and item column names can be overridden by the caller.
 */
using System;
using System.Data;
using GARMEVIO.Dto;

namespace GARMEVIO.Stock.Contracts
{
	public interface IEffectiveClassService
	{
		KeyValue GetEffectiveClass(string orgId, Guid itemId);

		DataTable ExtendEffectiveClass(string orgId,
								DataTable table,
								bool includeClassId = false,
								string classIdColumnName = "classId",
								string masterIdKey = "masterId",
								string itemIdKey = "itemId");
	}
}
