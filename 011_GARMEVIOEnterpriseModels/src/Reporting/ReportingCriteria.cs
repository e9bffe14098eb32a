/*
 * Bundles an org id, the requester's id, a view name held as text, and an array of
 * CriteriaProperties conditions.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
    using System;

    public class ReportingCriteria
    {
        public string ViewTypeStr { get; set; }

        public string OrgId { get; set; }

        public Guid RequestedById { get; set; }

        public CriteriaProperties[] CriteriaPropsList { get; set; }
    }
}
