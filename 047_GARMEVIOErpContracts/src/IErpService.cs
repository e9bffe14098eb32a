/*
 * Declares ERP operations grouped into regions: case, customer, price and org lookups, license and
 * contract queries, and org availability, subscription and history-sync bookkeeping. Orgs are
 * addressed by cluster name with org id, or by org id alone, and customers by Guid.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
  public interface IErpService
  {
    #region SF
    List<Case> ListCases(string clusterName, string orgId);
    List<Case> ListCases(Guid customerId);
    List<Customer> GetCustomers(string sforceId = null, Guid? customerId = null, bool? isPlatformCustomer = null);
    ContractedPrice GetContractedPrice(string sku, Guid? customerId);
    void AddCustomerOrg(string orgId, Guid customerId, bool isProduction, string cluster, DateTime? expirationDate);
    List<CustomerOrgView> GetAllCustomersWithOrWithoutOrgs();
    #endregion
    /// <summary>
    /// Because skus is a params array, callers can pass zero or more product codes after the
    /// optional expiry date.
    /// </summary>
    List<ErpLicenseDto> GetActiveLicenses(string orgId, DateTime? expires = null, params string[] skus);
    List<ContractItem> GetContractLines(Guid customerId);
    CustomerInfo GetLatestCustomerInfo(Guid customerId);
    List<NetSuitePhoneCall> ViewPhoneCalls(Guid customerId);
    void ChangeCustomer(string cluster, string orgId, Guid newCustomerId);
    #region CMS
    bool OrgIdIsAvailable(string orgId);
    CustomerOrgView GetCustomerOrg(string clusterName, string orgId);
    List<OrgSubscriptionDto> GetOrgSubscriptions(string clusterName);
    void SetOrgExpirationDate(string cluster, string orgId, DateTime? expirationDate);
    /// <summary>
    /// The result is nullable, so callers must handle a missing last sync time; SetLastHistorySync
    /// records a sync through a metrics object.
    /// </summary>
    DateTime? GetLastHistorySync();
    void SetLastHistorySync(SyncHistoryMetricsDto historyMetrics);
    List<ProductSubscriptionView> GetProductSubscriptions(string orgId);
    List<ProductSubscriptionView> GetAllProductSubscriptions();

  #endregion
}
}
