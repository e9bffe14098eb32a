/*
 * Org record: id, name, creation date, nullable activation and churn dates, and an active-month
 * count.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
  public class UnaccountedOrganization
  {
    public string OrgId { get; set; }
    public string Name { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? ActivatedOn { get; set; }
    public DateTime? ChurnedOn { get; set; }
    public int ActiveMonths { get; set; }
  }
}
