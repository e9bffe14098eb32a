/*
 * Declares exported reading of the lease or rental contracts for an item, and saving of one
 * contract.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface ILeaseRentalContractsService
	{
		[TWExport]
		List<LeaseRentalContractDto> GetLeaseInfo(Guid itemId);

		[TWExport]
		void SaveLeaseInfo(LeaseRentalContractDto lease);
	}
}
