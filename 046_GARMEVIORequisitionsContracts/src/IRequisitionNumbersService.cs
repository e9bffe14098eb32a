/*
 * Declares lookup of requisition request headers for a principal, optionally filtered by number.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Requisitions.Contracts
{
    public interface IRequisitionNumbersService
    {
		List<RequisitionRequestHeaderDto> GetRequisitionNumbers(Principal p, int? number = null, bool includeDeleted = true);
    }
}
