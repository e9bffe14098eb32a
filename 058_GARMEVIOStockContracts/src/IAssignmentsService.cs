/*
 * Declares a lookup of the current assignments for given items at one stockpoint; kit items are a
 * flag that defaults to false.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Entities;

namespace GARMEVIO.Stock.Contracts
{
	public interface IAssignmentsService
	{
		List<AssignmentDto> GetCurrentAssignments(string orgId, List<Guid> itemIds, Guid stockpointId, bool includeKitItems = false);
	}
}
