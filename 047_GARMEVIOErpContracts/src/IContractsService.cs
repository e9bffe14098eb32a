/*
 * Declares searches of contract views, filterable by customer id, name pattern or end date, and a
 * listing of contract lines.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
  public interface IContractsService
  {
    List<ContractView> FindContractView(Guid? customerId = null, string customerLike = null, DateTimeOffset? endsOnOrAfter = null);
    List<ContractLine> FindAllLines(bool excludeInactive = true);
  }
}
