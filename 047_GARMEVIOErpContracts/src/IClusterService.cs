/*
 * Declares lookups of clusters and customer orgs by cluster name, org id string or Guid. It also
 * declares setters for an org's lockout and production flags, and storage and retrieval of per-org
 * dashboard metrics.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
  public interface IClusterService
  {
    List<Cluster> GetClusters();
    List<CustomerOrg> GetCustomerOrgs(string clusterName);
    List<CustomerOrg> GetCustomerOrgs();
    CustomerOrg GetCustomerOrg(Guid customerOrgId);
    CustomerOrg GetCustomerOrg(string clusterName, string orgId);
    void SetOrgLockedOut(Guid customerOrgid, bool isLockedOutInCluster);
    void SetIsProduction(Guid customerOrgid, bool isProduction);
    /// <summary>
    /// Alongside SaveMetrics, the interface also exposes separate InsertMetrics and UpdateMetrics
    /// for the same metrics type.
    /// </summary>
    void SaveMetrics(CustomerOrgMetrics dashboardMetric);
    void InsertMetrics(CustomerOrgMetrics dashboardMetric);
    void UpdateMetrics(CustomerOrgMetrics dashboardMetric);
    List<CustomerOrgMetrics> GetCustomerOrgDashboardMetrics(string clusterName = null, Guid? clusterOrgId = null, bool includeHistorical = false);
    List<CustomerOrgMetricsView> GetCustomerOrgDashboardMetricsView(string clusterName = null, Guid? clusterOrgId = null, bool includeHistorical = false);
  }
}
