/*
 * Declares views that mostly return untyped DataTables and take no parameters. Three take a name
 * pattern, and only the per-customer phone call view returns typed rows, keyed by an internal id
 * string.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Erp.Contracts
{
  public interface INetSuiteService
  {
    DataTable ViewAvalaraItemMappings();
    DataTable ViewCalendarEvents();
    DataTable ViewChurnEvents();
    DataTable ViewContacts();
    DataTable ViewContractItems();
    DataTable ViewContracts();
    DataTable ViewCustomerGrades();
    DataTable ViewCustomerMessages(string nameLike);
    DataTable ViewCustomers();
    DataTable ViewField20TrialInterview();
    DataTable ViewLeadMessages(string nameLike);
    DataTable ViewProspectMessages(string nameLike);
    DataTable ViewProvisioningPlans();
    DataTable ViewQuotes();
    DataTable ViewRankHistory();
    DataTable ViewSalesOrders();
    DataTable ViewPhoneCalls();
    List<NetSuitePhoneCall> ViewPhoneCallsByCustomer(string nsInternalId);
  }
}
