/*
 * Declares report queries with no parameters that return typed row lists. OrderDetails instead
 * returns an untyped DataTable, and only the summaries take a flag.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Erp.Contracts
{
  public interface IErpReportsService
  {
    List<NetNegativeSubscription> NetNegativeSubscriptions();
    List<ContractBookings> ContractBookings();
    List<ContractByFamily> ContractsByFamily();
    List<CustomerContractsSummary> CustomerContractsSummaries(bool excludeInactive = true);
    DataTable OrderDetails();
    List<ArrChangeRow> ArrChanges();
  }
}
